/*
 * LED positions numbered 0–7, with Error at -1.
 */
namespace NucLedMgr.WMI.Enums
{
    public enum LedType
    {
        Error = -1, PowerButton = 0, Hdd = 1, Skull = 2, Eyes = 3, Front1 = 4, Front2 = 5, Front3 = 6, RGBHeader = 7
    }
}
