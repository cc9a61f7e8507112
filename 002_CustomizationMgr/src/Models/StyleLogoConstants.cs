/*
 * Names, extensions and sizes used to locate custom logo, icon, color and style resources. It also
 * holds the pack path to the Infrastructure assembly's Styles folder and the style dictionary
 * names inside it.
 */
using Infrastructure.Models;
using System.Collections.Generic;
using System.Windows.Media;

namespace CustomizationMgr.Models
{
    public static class StyleLogoConstants
    {
        public const string APP_LOGO_FILENAME = "AppLogo";
        public const string SVG_EXTENSION = ".svg";
        public const string CUSTOM_ICON_DIRECTORY = "Icons";
        public const int CUSTOM_SVG_ICON_HEIGHT = 60;
        public const int CUSTOM_SVG_LOGO_HEIGHT = 36;
        public const string CUSTOM_COLORS_FILENAME = "Colors.json";
        public const string COLORS_RESOURCE_DICTIONARY_NAME = "Colors";
        public const string BRUSHES_RESOURCE_DICTIONARY_NAME = "Brushes";
        public const string ICONS_RESOURCE_DICTIONARY_NAME = "Icons";
        public const string GENERAL_RESOURCE_DICTIONARY_NAME = "General";
        public const string JSON_FILE_EXTENSION = ".json";
        public const string XAML_FILE_EXTENSION = ".xaml";
        public const string COMPILED_XAML_FILE_EXTENSION = ".baml";
        public const string MANIFEST_RESOURCE_FILE_EXTENSION = ".g.resources";
        /// <summary>
        /// This is static readonly, not const, because it is built at runtime from AssemblyNames.
        /// It ends in "Styles/", so a dictionary name can follow it directly.
        /// </summary>
        public static readonly string STYLE_RESOURCE_PATH = $"{AssemblyNames.ApplicationPackFromAssemblyName("Infrastructure")}Styles/";

        /// <summary>
        /// These are style dictionary names without file extensions.
        /// </summary>
        public static readonly List<string> RESOURCE_DICTIONARY_NAMES = new List<string>()
        {
            "ToggleButtonStyles",
            "ScrollbarStyles",
            "ComboBoxStyles",
            "TextStyles",
            "TextBoxStyles",
            "ButtonStyles",
            "CardGridStyles",
            "CheckBoxStyles",
            "RadioButtonStyles",
            "SliderStyles",
            "TabControlStyles",
            "OsdIcons"
        };

        /// <summary>
        /// Splitting "Styles/Colors.xaml" on these gives "Styles", "Colors" and "xaml".
        /// </summary>
        public static readonly char[] FILE_DELIMITERS = { '.', '/' };
        /// <summary>
        /// Splits on periods only, so "App.g.resources" yields "App", "g" and "resources".
        /// </summary>
        public static readonly char[] PERIOD_FILE_DELIMITER = { '.' };
    }
}
