/*
 * Models the light bar indicator settings as Json.NET-serializable classes: a top-level switch, a
 * default type name, and an array of per-type configurations. Each configuration holds a type
 * name, separate AC and DC brightness values and enable flags, and two RGB colors.
 * GetDefaultSettings builds a fully populated instance with six configurations, one per type name,
 * so callers of it get no null slots.
 */
using Newtonsoft.Json;
using System;


namespace LightBarIndicatorMgr.Models
{
    [JsonObject(Title = "LightBarIndicator")]
    public class LightBarIndicatorCustomSettings
    {
        [JsonProperty]
        public bool Enable { get; set; }
        [JsonProperty]
        public string DefaultType { get; set; }
        [JsonProperty]
        public LightbarIndicatorConfig[] LightbarIndicatorSetting { get; set; } = new LightbarIndicatorConfig[6];

        [JsonObject]
        public class LightbarIndicatorConfig
        {
            [JsonProperty]
            public string Type { get; set; }
            [JsonProperty]
            public int ACBrightness { get; set; }
            [JsonProperty]
            public bool AcEnable { get; set; }
            [JsonProperty]
            public int DCBrightness { get; set; }
            [JsonProperty]
            public bool DcEnable { get; set; }
            /// <summary>
            /// Both colors are created up front so setters such as FirstColor.R work on a new
            /// config without a null check.
            /// </summary>
            [JsonProperty]
            public ColorSetting FirstColor { get; set; } = new ColorSetting();
            [JsonProperty]
            public ColorSetting SecondColor { get; set; } = new ColorSetting();

            [JsonObject]
            public class ColorSetting
            {
                /// <summary>
                /// Each channel is a byte, so values are limited to 0 through 255.
                /// </summary>
                [JsonProperty]
                public byte R { get; set; }
                [JsonProperty]
                public byte G { get; set; }
                [JsonProperty]
                public byte B { get; set; }
            }
        }

        /// <summary>
        /// Json.NET calls this constructor when deserializing, then sets the properties from the
        /// JSON.
        /// </summary>
        [JsonConstructor]
        public LightBarIndicatorCustomSettings()
        {

        }

        /// <summary>
        /// Every slot gets AC brightness 100 with AC enabled, DC brightness 50 with DC disabled,
        /// and blue (0, 0, 255) for both colors; only Type differs between slots, and Enable starts
        /// false.
        /// </summary>
        public static LightBarIndicatorCustomSettings GetDefaultSettings()
        {
            LightBarIndicatorCustomSettings ret = new LightBarIndicatorCustomSettings()
            {
                Enable = false,
                DefaultType = "Rainbow",
            };
            // Slots start null, so each needs a new config before its properties are set; slots 0
            // to 5 hold Solid, Rainbow, VoiceAssistant, CpuFrequency, BatteryChargeState and
            // Audio.
            ret.LightbarIndicatorSetting[0] = new LightbarIndicatorConfig();
            ret.LightbarIndicatorSetting[0].FirstColor.R = 0;
            ret.LightbarIndicatorSetting[0].Type = "Solid";
            ret.LightbarIndicatorSetting[0].ACBrightness = 100;
            ret.LightbarIndicatorSetting[0].AcEnable = true;
            ret.LightbarIndicatorSetting[0].DCBrightness = 50;
            ret.LightbarIndicatorSetting[0].DcEnable = false;
            ret.LightbarIndicatorSetting[0].FirstColor.R = 0;
            ret.LightbarIndicatorSetting[0].FirstColor.G = 0;
            ret.LightbarIndicatorSetting[0].FirstColor.B = 255;
            ret.LightbarIndicatorSetting[0].SecondColor.R = 0;
            ret.LightbarIndicatorSetting[0].SecondColor.G = 0;
            ret.LightbarIndicatorSetting[0].SecondColor.B = 255;

            // Slot 1 holds the Rainbow type that DefaultType names.
            ret.LightbarIndicatorSetting[1] = new LightbarIndicatorConfig();
            ret.LightbarIndicatorSetting[1].Type = "Rainbow";
            ret.LightbarIndicatorSetting[1].ACBrightness = 100;
            ret.LightbarIndicatorSetting[1].AcEnable = true;
            ret.LightbarIndicatorSetting[1].DCBrightness = 50;
            ret.LightbarIndicatorSetting[1].DcEnable = false;
            ret.LightbarIndicatorSetting[1].FirstColor.R = 0;
            ret.LightbarIndicatorSetting[1].FirstColor.G = 0;
            ret.LightbarIndicatorSetting[1].FirstColor.B = 255;
            ret.LightbarIndicatorSetting[1].SecondColor.R = 0;
            ret.LightbarIndicatorSetting[1].SecondColor.G = 0;
            ret.LightbarIndicatorSetting[1].SecondColor.B = 255;
            ret.LightbarIndicatorSetting[2] = new LightbarIndicatorConfig();
            ret.LightbarIndicatorSetting[2].Type = "VoiceAssistant";
            ret.LightbarIndicatorSetting[2].ACBrightness = 100;
            ret.LightbarIndicatorSetting[2].AcEnable = true;
            ret.LightbarIndicatorSetting[2].DCBrightness = 50;
            ret.LightbarIndicatorSetting[2].DcEnable = false;
            ret.LightbarIndicatorSetting[2].FirstColor.R = 0;
            ret.LightbarIndicatorSetting[2].FirstColor.G = 0;
            ret.LightbarIndicatorSetting[2].FirstColor.B = 255;
            ret.LightbarIndicatorSetting[2].SecondColor.R = 0;
            ret.LightbarIndicatorSetting[2].SecondColor.G = 0;
            ret.LightbarIndicatorSetting[2].SecondColor.B = 255;
            ret.LightbarIndicatorSetting[3] = new LightbarIndicatorConfig();
            ret.LightbarIndicatorSetting[3].Type = "CpuFrequency";
            ret.LightbarIndicatorSetting[3].ACBrightness = 100;
            ret.LightbarIndicatorSetting[3].AcEnable = true;
            ret.LightbarIndicatorSetting[3].DCBrightness = 50;
            ret.LightbarIndicatorSetting[3].DcEnable = false;
            ret.LightbarIndicatorSetting[3].FirstColor.R = 0;
            ret.LightbarIndicatorSetting[3].FirstColor.G = 0;
            ret.LightbarIndicatorSetting[3].FirstColor.B = 255;
            ret.LightbarIndicatorSetting[3].SecondColor.R = 0;
            ret.LightbarIndicatorSetting[3].SecondColor.G = 0;
            ret.LightbarIndicatorSetting[3].SecondColor.B = 255;
            ret.LightbarIndicatorSetting[4] = new LightbarIndicatorConfig();
            ret.LightbarIndicatorSetting[4].Type = "BatteryChargeState";
            ret.LightbarIndicatorSetting[4].ACBrightness = 100;
            ret.LightbarIndicatorSetting[4].AcEnable = true;
            ret.LightbarIndicatorSetting[4].DCBrightness = 50;
            ret.LightbarIndicatorSetting[4].DcEnable = false;
            ret.LightbarIndicatorSetting[4].FirstColor.R = 0;
            ret.LightbarIndicatorSetting[4].FirstColor.G = 0;
            ret.LightbarIndicatorSetting[4].FirstColor.B = 255;
            ret.LightbarIndicatorSetting[4].SecondColor.R = 0;
            ret.LightbarIndicatorSetting[4].SecondColor.G = 0;
            ret.LightbarIndicatorSetting[4].SecondColor.B = 255;
            ret.LightbarIndicatorSetting[5] = new LightbarIndicatorConfig();
            ret.LightbarIndicatorSetting[5].Type = "Audio";
            ret.LightbarIndicatorSetting[5].ACBrightness = 100;
            ret.LightbarIndicatorSetting[5].AcEnable = true;
            ret.LightbarIndicatorSetting[5].DCBrightness = 50;
            ret.LightbarIndicatorSetting[5].DcEnable = false;
            ret.LightbarIndicatorSetting[5].FirstColor.R = 0;
            ret.LightbarIndicatorSetting[5].FirstColor.G = 0;
            ret.LightbarIndicatorSetting[5].FirstColor.B = 255;
            ret.LightbarIndicatorSetting[5].SecondColor.R = 0;
            ret.LightbarIndicatorSetting[5].SecondColor.G = 0;
            ret.LightbarIndicatorSetting[5].SecondColor.B = 255;
            // A new instance is built on each call, so callers can change it without affecting
            // later defaults.
            return ret;
        }

    }
}
