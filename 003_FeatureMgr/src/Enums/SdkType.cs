/*
 * Which SDK service SdkManager found running; Unknown when none qualifies.
 */
namespace FeatureMgr.Enums
{
    public enum SdkType
    {
        Unknown = -1, 
        Intel = 0,
        Norrevan = 1
    }
}
