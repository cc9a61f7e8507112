/*
 * True only when AC power is online; offline or unknown status both count as unplugged.
 */
namespace Infrastructure.Utilities
{
    public static class PowerUtil
    {
        public static bool IsPluggedIn() => System.Windows.Forms.SystemInformation.PowerStatus.PowerLineStatus == System.Windows.Forms.PowerLineStatus.Online;
    }
}
