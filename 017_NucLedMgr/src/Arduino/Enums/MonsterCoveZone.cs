/*
 * Numbers four lighting zones 0–3, with Error at -1.
 */
namespace NucLedMgr.Arduino.Enums
{
    public enum MonsterCoveZone
    {
        Error = -1, Skull = 0, BottomLeft = 1, BottomRight = 2, BottomFront = 3
    }
}
