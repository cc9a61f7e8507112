/*
 * Three title locations: MainTitleBar is set to 0, and the others follow as 1 and 2.
 */
namespace CustomizationMgr.Enums
{
    public enum AppTitleLocation
    {
        MainTitleBar = 0,
        TrayAppMenu,
        TrayAppHover
    }
}
