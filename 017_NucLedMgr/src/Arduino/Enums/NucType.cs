/*
 * Five models numbered 0–4 plus Error -1; Frost is 4 here.
 */
namespace NucLedMgr.Arduino.Enums
{
    public enum NucType
    {
        Error = -1, Hades = 0, Phantom = 1, Panther = 2, Beast = 3, Frost = 4
    }
}
