/*
 * Color capability kinds numbered 0–3, with Error at -1.
 */
namespace NucLedMgr.WMI.Enums
{
    public enum ColorType
    {
        Error = -1, DualAmber = 0, DualWhite = 1, RGB = 2, SingleColor = 3
    }
}
