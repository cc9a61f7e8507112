/*
 * Platform codes compared with the first two characters of the BIOS name; UNKNOWN when none match.
 */
namespace FeatureMgr.Enums
{
    public enum IntelPlatformType
    { 
        UNKNOWN = 0,
        BC = 1,
        EB = 2,
        PA = 3,
        PH = 4,
        DB = 5,
        ED = 6,
        KC = 7,
        AC = 8,
        RC = 9,
        SN = 10
    }
}
