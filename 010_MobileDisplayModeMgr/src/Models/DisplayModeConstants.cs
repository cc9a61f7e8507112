/*
 * Holds the values the display-mode module shares: resource and view names for its cards, bounds
 * for color, brightness/contrast and color temperature, and the factory values for each preset.
 */
namespace MobileDisplayModeMgr.Models
{
    public static class DisplayModeConstants
    {
        public const string CARD_TITLE_STRING = "DisplayModeCardTitleString";

        /// <summary>
        /// nameof keeps these strings matched to the view class names, so renaming a view also
        /// updates the card name.
        /// </summary>
        public const string DETAIL_CARD_NAME = nameof(Views.MobileDisplayModeView);
        public const string SUMMARY_CARD_NAME = nameof(Views.MobileDisplayModeSummaryView);

        public const int COLOR_MIN = 0;
        public const int COLOR_MAX = 255;
        public const int BRIGHTNESS_CONTRAST_MIN = 0;
        public const int BRIGHTNESS_CONTRAST_MAX = 100;
        public const int COLOR_TEMP_MIN = 2400;
        public const int COLOR_TEMP_MAX = 9500;
        /// <summary>
        /// Temperatures step by 100 from 2400 to 9500, which gives (9500 - 2400) / 100 + 1 = 72
        /// selectable values.
        /// </summary>
        public const int COLOR_TEMP_INTERVAL = 100;

        /// <summary>
        /// The preset indexes run 0 to 4 in the order Standard, Gaming, Video, Reading, Custom,
        /// which is also the order of GetCustomDisplayModes.
        /// </summary>
        public const int DEFAULT_INDEX = 0;
        public const int DEFAULT_COLOR = 128;
        public const int DEFAULT_BRIGHTNESS = 50;
        public const int DEFAULT_COLORBRIGHTNESS = 75;
        public const int DEFAULT_TEMP = 6500;
        public const int DEFAULT_CONTRAST = 50;

        public const int GAMING_INDEX_DEFAULT = 1;
        public const int GAMING_RED_DEFAULT = 100;
        public const int GAMING_GREEN_DEFAULT = 90;
        public const int GAMING_BLUE_DEFAULT = 110;
        public const int GAMING_CONTRAST_DEFAULT = 60;

        public const int VIDEO_INDEX_DEFAULT = 2;
        public const int VIDEO_RED_DEFAULT = 111;
        public const int VIDEO_GREEN_DEFAULT = 120;
        public const int VIDEO_BLUE_DEFAULT = 115;

        public const int READING_INDEX_DEFAULT = 3;
        public const int READING_COLOR_TEMP = 5000;

        public const int CUSTOM_INDEX_DEFAULT = 4;
    }
}
