/*
 * Indicator kinds numbered 0–6, with Error at -1.
 */
namespace NucLedMgr.WMI.Enums
{
    public enum IndicatorType
    {
        Error = -1, PowerState = 0, HddActivity = 1, Ethernet = 2, Wifi = 3, Software = 4, PowerLimit = 5, Disable =6
    }
}
