/*
 * Power states, numbered from none = 0 up to s5 = 4.
 */
namespace NucLedMgr.WMI.Enums
{
    public enum PowerStateOptions
    {
        none = 0, s0 = 1, s3 = 2, readyMode = 3, s5 = 4
    }
}
