/*
 * The three app logo kinds, numbered 0 to 2.
 */
namespace CustomizationMgr.Enums
{
    public enum AppLogoType
    {
        Default = 0,
        None = 1,
        Custom = 2
    }
}
