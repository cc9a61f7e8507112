/*
 * Fixed names for the app settings file, the first-launch key and the custom title file.
 */
namespace CustomizationMgr.Models
{
    public static class AppSettingsConstants
    {
        public const string APP_SETTINGS_FILE_NAME = "AppSettings.json";
        public const string FIRST_LAUNCH_KEY = "FirstLaunch";
        public const string CUSTOM_APP_TITLE_SETTINGS_FILE_NAME = "CustomAppTitle.json";
    }
}
