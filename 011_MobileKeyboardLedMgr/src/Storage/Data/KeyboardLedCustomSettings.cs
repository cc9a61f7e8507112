/*
 * Holds the keyboard lighting defaults that Newtonsoft.Json reads from and writes to a custom
 * settings file, and builds the built-in set of those defaults. GetDefaultSettings fills every
 * property from the DefaultSettings and DefaultColors constants and adds one stored pattern for
 * each of twelve effect names. Each of those patterns is made by DefaultPattern, which gives every
 * effect the same brightness values.
 */
using System.Collections.Generic;
using MobileKeyboardLedMgr.Constants;
using Newtonsoft.Json;

namespace MobileKeyboardLedMgr.Storage.Data
{
    /// <summary>
    /// Defaults of the per-key keyboard lighting that a custom settings file can replace: the
    /// effect selected at first start, project lighting, the idle timers (seconds) and one stored
    /// pattern per effect.
    /// </summary>
    [JsonObject(Title = "KeyboardLedCustomSettings")]
    public class KeyboardLedCustomSettings
    {
        [JsonProperty]
        public string DefaultEffect { get; set; }

        [JsonProperty]
        public bool ProjectAuroraEnabled { get; set; }

        [JsonProperty]
        public int AcIdleTimer { get; set; }

        [JsonProperty]
        public int DcIdleTimer { get; set; }

        /// <summary>
        /// GetDefaultSettings leaves Keys null in every entry of this list.
        /// </summary>
        [JsonProperty]
        public List<Pattern> DefaultPatterns { get; set; }

        /// <summary>
        /// Newtonsoft.Json calls this empty constructor and then sets only the properties found in
        /// the file. A property the file omits stays null, false or 0; it does not take the
        /// GetDefaultSettings value.
        /// </summary>
        [JsonConstructor]
        public KeyboardLedCustomSettings()
        {
        }

        public static KeyboardLedCustomSettings GetDefaultSettings()
        {
            // Monocolor, Rainbow, GamingMode and Music get SPEED_UNSUPPORTED. Wave gets the
            // direction behaviour; Reactive, Ripple, Spark and Aurora get the effect behaviour.
            // All other effects have a null behaviour.
            return new KeyboardLedCustomSettings()
            {
                DefaultEffect = DefaultSettings.EFFECT,
                ProjectAuroraEnabled = DefaultSettings.PROJECT_AURORA_ENABLED,
                AcIdleTimer = DefaultSettings.IDLE_TIMER_AC_SEC,
                DcIdleTimer = DefaultSettings.IDLE_TIMER_DC_SEC,
                DefaultPatterns = new List<Pattern>()
                {
                    DefaultPattern("Monocolor", DefaultSettings.SPEED_UNSUPPORTED, null, new List<System.Windows.Media.Color>() { DefaultColors.MONOCOLOR }),
                    DefaultPattern("Rainbow", DefaultSettings.SPEED_UNSUPPORTED, null, DefaultColors.COLORS),
                    DefaultPattern("GamingMode", DefaultSettings.SPEED_UNSUPPORTED, null, new List<System.Windows.Media.Color>() { DefaultColors.GAMING }),
                    DefaultPattern("Breathing", DefaultSettings.SPEED, null, DefaultColors.COLORS),
                    DefaultPattern("Raindrop", DefaultSettings.SPEED, null, DefaultColors.COLORS),
                    DefaultPattern("Marquee", DefaultSettings.SPEED, null, DefaultColors.COLORS),
                    DefaultPattern("Music", DefaultSettings.SPEED_UNSUPPORTED, null, DefaultColors.COLORS),
                    DefaultPattern("Wave", DefaultSettings.SPEED, DefaultSettings.BEHAVIOR_DIRECTION, DefaultColors.COLORS),
                    DefaultPattern("Reactive", DefaultSettings.SPEED, DefaultSettings.BEHAVIOR_EFFECT, DefaultColors.COLORS),
                    DefaultPattern("Ripple", DefaultSettings.SPEED, DefaultSettings.BEHAVIOR_EFFECT, DefaultColors.COLORS),
                    DefaultPattern("Spark", DefaultSettings.SPEED, DefaultSettings.BEHAVIOR_EFFECT, DefaultColors.COLORS),
                    DefaultPattern("Aurora", DefaultSettings.SPEED, DefaultSettings.BEHAVIOR_EFFECT, DefaultColors.COLORS),
                }
            };
        }

        /// <summary>
        /// Copies colors into a new list, so the patterns built from the shared
        /// DefaultColors.COLORS list each own a separate list object. Editing one pattern's colours
        /// then leaves the other patterns and the constant list unchanged.
        /// </summary>
        private static Pattern DefaultPattern(string effect, int speed, string behavior, List<System.Windows.Media.Color> colors)
        {
            // Brightness does not vary by effect: every default pattern gets the same
            // BRIGHTNESS_AC and BRIGHTNESS_DC values.
            return new Pattern()
            {
                Effect = effect,
                Colors = new List<System.Windows.Media.Color>(colors),
                BrightnessAc = DefaultSettings.BRIGHTNESS_AC,
                BrightnessDc = DefaultSettings.BRIGHTNESS_DC,
                Speed = speed,
                Behavior = behavior,
            };
        }
    }
}
