/*
 * Fixed locations of the customization files under a vendor folder in the 32-bit Program Files
 * directory. They cover the Languages and Icons subfolders and the settings, colors and title JSON
 * files. The values are computed once, when the class is first used.
 */
using System;
using System.IO;
using System.Windows.Media;

namespace CustomizationMgr.Models
{
    public static class CustomSettingsPathConstants
    {
        private static readonly string PROGRAM_FILES_PATH = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);

        public static readonly string ROOT_PATH = Path.Combine(PROGRAM_FILES_PATH, "Intel Corporation\\Intel(R) NUC Software Studio");
        public static readonly string LANGUAGES_PATH = Path.Combine(ROOT_PATH, "Languages\\");
        public static readonly string ICONS_PATH = Path.Combine(ROOT_PATH, "Icons");
        public static readonly string APP_SETTINGS = Path.Combine(ROOT_PATH, "AppSettings.json");
        public static readonly string COLORS = Path.Combine(ROOT_PATH, "Colors.json");
        public static readonly string APP_TITLE_SETTINGS = Path.Combine(ROOT_PATH, "CustomAppTitle.json");
    }
}
