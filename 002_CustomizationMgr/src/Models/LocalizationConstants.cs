/*
 * Localization folder names and the default culture. LANGUAGES_DIRECTORY already ends with a
 * backslash.
 */
namespace CustomizationMgr.Models
{
    public static class LocalizationConstants
    {
        public const string SELTEZA_LOCALIZATION_DIRECTORY = "i18N";
        public const string LANGUAGES_DIRECTORY = "Languages\\";
        public const string DEFAULT_LANGUAGE_ID = "en-US";
        public const int LANGUAGE_ID_POSITION = 2;
    }
}
