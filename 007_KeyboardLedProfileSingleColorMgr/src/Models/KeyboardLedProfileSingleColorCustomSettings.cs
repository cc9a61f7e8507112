/*
 * Describes the keyboard LED custom settings as a Json.NET object graph: power enable, AC and DC
 * idle timers, and a nested block holding effect, brightness and per-source colors.
 * GetDefaultSettings builds the fallback the summary view model uses when no stored instance is
 * found. Nested objects are created up front so their fields can be set without null checks.
 */
using Newtonsoft.Json;

namespace KeyboardLedProfileSingleColorMgr.Models
{
    [JsonObject(Title = "KeyboardLedProfileSingleColorCustomSettings")]
    public class KeyboardLedProfileSingleColorCustomSettings
    {

        [JsonProperty]
        public bool Enable { get; set; }

        [JsonProperty]
        public int AcIdleTimer { get; set; }

        [JsonProperty]
        public int DcIdleTimer { get; set; }

        /// <summary>
        /// Initialized here so a freshly constructed or deserialized instance has an effect block,
        /// unless the JSON holds an explicit null for it.
        /// </summary>
        [JsonProperty]
        public KeyboardLedProfileSingleColorSetting KeyboardLedProfileSingleColor { get; set; } = new KeyboardLedProfileSingleColorSetting();


        [JsonObject]
        public class KeyboardLedProfileSingleColorSetting
        {

            /// <summary>
            /// Stored as text. The summary view model turns it into RGBKeyboardEffectSingleColor
            /// with Enum.Parse, so it must match an enum member name exactly, case included, or the
            /// parse throws.
            /// </summary>
            [JsonProperty]
            public string Effect { get; set; }
            [JsonProperty]
            public int Brightness_AC { get; set; }
            [JsonProperty]
            public int Brightness_DC { get; set; }

            [JsonProperty]
            public ColorSetting AcColor { get; set; } = new ColorSetting();
            [JsonProperty]
            public ColorSetting DcColor { get; set; } = new ColorSetting();
            
            [JsonObject]
            public class ColorSetting
            {
                /// <summary>
                /// The view model copies these bytes into profile colors that it treats as 0 to 100
                /// percentages, so the default Blue of 100 is shown as 255.
                /// </summary>
                [JsonProperty]
                public byte Red { get; set; }
                [JsonProperty]
                public byte Green { get; set; }
                [JsonProperty]
                public byte Blue { get; set; }
            }
        }

        [JsonConstructor]
        public KeyboardLedProfileSingleColorCustomSettings()
        {
        }

        public static KeyboardLedProfileSingleColorCustomSettings GetDefaultSettings()
        {

            var KeyboardLedProfileSingleColorCustomSettings = new KeyboardLedProfileSingleColorCustomSettings
            {
                Enable = true,
                AcIdleTimer = 0,
                DcIdleTimer = 0x1e
            };

            // "Monocolor" must stay spelled as the enum member so the restore path's Enum.Parse
            // accepts it.
            KeyboardLedProfileSingleColorCustomSettings.KeyboardLedProfileSingleColor.Effect = "Monocolor";
            KeyboardLedProfileSingleColorCustomSettings.KeyboardLedProfileSingleColor.Brightness_AC = 2;
            KeyboardLedProfileSingleColorCustomSettings.KeyboardLedProfileSingleColor.Brightness_DC = 2;
            KeyboardLedProfileSingleColorCustomSettings.KeyboardLedProfileSingleColor.AcColor.Red = 0;
            KeyboardLedProfileSingleColorCustomSettings.KeyboardLedProfileSingleColor.AcColor.Green = 0;
            KeyboardLedProfileSingleColorCustomSettings.KeyboardLedProfileSingleColor.AcColor.Blue = 100;

            KeyboardLedProfileSingleColorCustomSettings.KeyboardLedProfileSingleColor.DcColor.Red = 0;
            KeyboardLedProfileSingleColorCustomSettings.KeyboardLedProfileSingleColor.DcColor.Green = 0;
            KeyboardLedProfileSingleColorCustomSettings.KeyboardLedProfileSingleColor.DcColor.Blue = 100;

            return KeyboardLedProfileSingleColorCustomSettings;
        }
    }
}
