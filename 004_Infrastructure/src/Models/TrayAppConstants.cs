/*
 * Keys for the tray menu text that switches to the performance, balanced or battery saver mode.
 */
namespace Infrastructure.Models
{
    public static class TrayAppConstants
    {
        public const string PERFORMANCE_TRAY_APP_KEY = "SwitchToPerformanceString";
        public const string BALANCED_TRAY_APP_KEY = "SwitchToBalancedString";
        public const string BATTERY_SAVER_TRAY_APP_KEY = "SwitchToBatterySaverString";
    }
}
