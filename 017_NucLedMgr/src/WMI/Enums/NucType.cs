/*
 * Four models 0–3 plus Error -1; Frost is 3 here.
 */
namespace NucLedMgr.WMI.Enums
{
    public enum NucType
    {
        Error = -1, Hades = 0, Phantom = 1, Panther = 2, Frost = 3
    }
}
