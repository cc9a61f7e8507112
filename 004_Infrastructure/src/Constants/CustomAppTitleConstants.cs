/*
 * String constants that name the keys for the app title in the main title bar, the tray menu and
 * the tray hover text.
 */
namespace Infrastructure.Constants
{
    public static class CustomAppTitleConstants
    {
        public const string MAIN_TITLE_BAR_APP_TITLE_KEY = "MainTitleBarAppName";
        public const string TRAY_APP_MENU_APP_TITLE_KEY = "TrayAppMenuAppName";
        public const string TRAY_APP_HOVER_APP_TITLE_KEY = "TrayAppHoverAppName";
    }
}
