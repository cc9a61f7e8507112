/*
 * Holds one saved DisplayMode for each of the five preset types plus the selected mode index, in a
 * shape that Newtonsoft.Json writes and reads. The array constructor sorts an unordered set of
 * modes into the five slots by Type. GetDefaultSettingsDormeNo feeds that constructor the built-in
 * presets. GetCustomDisplayModes turns the slots back into an array in the fixed order Standard,
 * Gaming, Video, Reading, Custom.
 */
using System.Linq;
using Infrastructure.Models;
using Newtonsoft.Json;
using VelnoNo.NorrevanService;

namespace MobileDisplayModeMgr.Models
{
    /// <summary>
    /// Opt-in means only members tagged JsonProperty are written or read, so a new property without
    /// that attribute is left out of the saved JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn, Title = "MobileDisplayModeSettings")]
    public class MobileDisplayModeCustomSettings
    {
        /// <summary>
        /// 0 is the Standard preset's Index and also its position in the array that
        /// GetCustomDisplayModes returns.
        /// </summary>
        private const int DORMENO_DEFAULT_CURRENT_DISPLAY_MODE_INDEX = 0;

        /// <summary>
        /// The factory presets share one DisplayMode object per type across all default settings,
        /// so changing a preset returned by GetDefaultSettingsDormeNo changes it for every later
        /// call too.
        /// </summary>
        private static readonly DisplayMode DORMENO_STANDARD_DEFAULT = new DisplayMode
        {
            Type = DisplayModeType.Standard,
            Index = DisplayModeConstants.DEFAULT_INDEX,
            Red = DisplayModeConstants.DEFAULT_COLOR,
            Green = DisplayModeConstants.DEFAULT_COLOR,
            Blue = DisplayModeConstants.DEFAULT_COLOR,
            BrightnessAC = DisplayModeConstants.DEFAULT_BRIGHTNESS,
            BrightnessDC = DisplayModeConstants.DEFAULT_BRIGHTNESS,
            ColorBrightness = DisplayModeConstants.DEFAULT_COLORBRIGHTNESS,
            ColorTemp = DisplayModeConstants.DEFAULT_TEMP,
            Contrast = DisplayModeConstants.DEFAULT_CONTRAST
        };

        /// <summary>
        /// Differs from Standard only in Index, its red/green/blue values (100/90/110) and a
        /// contrast of 60 instead of 50.
        /// </summary>
        private static readonly DisplayMode DORMENO_GAMING_DEFAULT = new DisplayMode
        {
            Type = DisplayModeType.Gaming,
            Index = DisplayModeConstants.GAMING_INDEX_DEFAULT,
            Red = DisplayModeConstants.GAMING_RED_DEFAULT,
            Green = DisplayModeConstants.GAMING_GREEN_DEFAULT,
            Blue = DisplayModeConstants.GAMING_BLUE_DEFAULT,
            BrightnessAC = DisplayModeConstants.DEFAULT_BRIGHTNESS,
            BrightnessDC = DisplayModeConstants.DEFAULT_BRIGHTNESS,
            ColorBrightness = DisplayModeConstants.DEFAULT_COLORBRIGHTNESS,
            ColorTemp = DisplayModeConstants.DEFAULT_TEMP,
            Contrast = DisplayModeConstants.GAMING_CONTRAST_DEFAULT
        };

        /// <summary>
        /// Differs from Standard only in Index and its red/green/blue values (111/120/115).
        /// </summary>
        private static readonly DisplayMode DORMENO_VIDEO_DEFAULT = new DisplayMode
        {
            Type = DisplayModeType.Video,
            Index = DisplayModeConstants.VIDEO_INDEX_DEFAULT,
            Red = DisplayModeConstants.VIDEO_RED_DEFAULT,
            Green = DisplayModeConstants.VIDEO_GREEN_DEFAULT,
            Blue = DisplayModeConstants.VIDEO_BLUE_DEFAULT,
            BrightnessAC = DisplayModeConstants.DEFAULT_BRIGHTNESS,
            BrightnessDC = DisplayModeConstants.DEFAULT_BRIGHTNESS,
            ColorBrightness = DisplayModeConstants.DEFAULT_COLORBRIGHTNESS,
            ColorTemp = DisplayModeConstants.DEFAULT_TEMP,
            Contrast = DisplayModeConstants.DEFAULT_CONTRAST
        };

        /// <summary>
        /// Keeps Standard's colors and lowers the color temperature from 6500 to 5000.
        /// </summary>
        private static readonly DisplayMode DORMENO_READING_DEFAULT = new DisplayMode
        {
            Type = DisplayModeType.Reading,
            Index = DisplayModeConstants.READING_INDEX_DEFAULT,
            Red = DisplayModeConstants.DEFAULT_COLOR,
            Green = DisplayModeConstants.DEFAULT_COLOR,
            Blue = DisplayModeConstants.DEFAULT_COLOR,
            BrightnessAC = DisplayModeConstants.DEFAULT_BRIGHTNESS,
            BrightnessDC = DisplayModeConstants.DEFAULT_BRIGHTNESS,
            ColorBrightness = DisplayModeConstants.DEFAULT_COLORBRIGHTNESS,
            ColorTemp = DisplayModeConstants.READING_COLOR_TEMP,
            Contrast = DisplayModeConstants.DEFAULT_CONTRAST
        };

        /// <summary>
        /// Starts out with the same values as Standard apart from Type and Index.
        /// </summary>
        private static readonly DisplayMode DORMENO_CUSTOM_DEFAULT = new DisplayMode
        {
            Type = DisplayModeType.Custom,
            Index = DisplayModeConstants.CUSTOM_INDEX_DEFAULT,
            Red = DisplayModeConstants.DEFAULT_COLOR,
            Green = DisplayModeConstants.DEFAULT_COLOR,
            Blue = DisplayModeConstants.DEFAULT_COLOR,
            BrightnessAC = DisplayModeConstants.DEFAULT_BRIGHTNESS,
            BrightnessDC = DisplayModeConstants.DEFAULT_BRIGHTNESS,
            ColorBrightness = DisplayModeConstants.DEFAULT_COLORBRIGHTNESS,
            ColorTemp = DisplayModeConstants.DEFAULT_TEMP,
            Contrast = DisplayModeConstants.DEFAULT_CONTRAST
        };

        [JsonProperty]
        public DisplayMode Standard { get; set; }
        [JsonProperty]
        public DisplayMode Gaming { get; set; }
        [JsonProperty]
        public DisplayMode Video { get; set; }
        [JsonProperty]
        public DisplayMode Reading { get; set; }
        [JsonProperty]
        public DisplayMode Custom { get; set; }
        [JsonProperty]
        public int CurrentDisplayModeIndex { get; set; }

        /// <summary>
        /// Newtonsoft.Json calls this empty constructor and then fills the tagged members; any slot
        /// absent from the JSON stays null.
        /// </summary>
        [JsonConstructor]
        public MobileDisplayModeCustomSettings()
        {
        }

        /// <summary>
        /// Each slot takes the first mode of its type. Later duplicates are dropped, and a type
        /// missing from the array leaves its slot null. A null array, or a null element reached
        /// before a match, throws when the lambda reads x.Type.
        /// </summary>
        public MobileDisplayModeCustomSettings(DisplayMode[] displayModes, int currentDisplayModeIndex)
        {
            // The index is stored as given and is not checked against the modes.
            CurrentDisplayModeIndex = currentDisplayModeIndex;

            Standard = displayModes.FirstOrDefault(x => x.Type == DisplayModeType.Standard);
            Gaming = displayModes.FirstOrDefault(x => x.Type == DisplayModeType.Gaming);
            Video = displayModes.FirstOrDefault(x => x.Type == DisplayModeType.Video);
            Reading = displayModes.FirstOrDefault(x => x.Type == DisplayModeType.Reading);
            Custom = displayModes.FirstOrDefault(x => x.Type == DisplayModeType.Custom);
        }

        public static MobileDisplayModeCustomSettings GetDefaultSettingsDormeNo()
        {
            // Array order does not matter here, because the constructor matches each preset by
            // Type.
            return new MobileDisplayModeCustomSettings(
            new[] { DORMENO_STANDARD_DEFAULT, DORMENO_GAMING_DEFAULT, DORMENO_VIDEO_DEFAULT, DORMENO_READING_DEFAULT, DORMENO_CUSTOM_DEFAULT }, DORMENO_DEFAULT_CURRENT_DISPLAY_MODE_INDEX);
        }

        public DisplayMode[] GetCustomDisplayModes()
        {
            // The order stays fixed whatever order the modes came in. A null slot, such as one
            // missing from a loaded file, becomes a null entry in the array.
            return new[] { Standard, Gaming, Video, Reading, Custom };
        }
    }
}
