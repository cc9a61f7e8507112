/*
 * Holds four keyboard flags read from JSON custom app settings: Fn key, Windows key, touchpad key
 * disabled and on-screen display. GetDefaultSettingDormeNo returns an instance with every flag set
 * to false.
 */
using Newtonsoft.Json;

namespace MobileKeyboardSettingsMgr.Models
{
    [JsonObject(Title = "MobileKeyboardSettings")]
    public class MobileKeyboardCustomSettings
    {
        /// <summary>
        /// Json.NET fills these parameters from JSON properties by matching names without regard to
        /// case. Renaming a parameter would stop that flag from being read.
        /// </summary>
        [JsonConstructor]
        public MobileKeyboardCustomSettings(bool fnKey, bool winKey, bool touchPadKeyDisabled, bool onScreenDisplay)
        {
            FnKey = fnKey;
            WinKey = winKey;
            TouchPadKeyDisabled = touchPadKeyDisabled;
            OnScreenDisplay = onScreenDisplay;
        }

        private const bool DORMENO_DEFAULT_FNKEY = false;
        private const bool DORMENO_DEFAULT_WINKEY = false;
        private const bool DORMENO_DEFAULT_TOUCHPAD_KEY_DISABLED = false;
        private const bool DORMENO_DEFAULT_ONSCREEN_DISPLAY = false;

        public static MobileKeyboardCustomSettings GetDefaultSettingDormeNo()
        {
            return new MobileKeyboardCustomSettings(DORMENO_DEFAULT_FNKEY, DORMENO_DEFAULT_WINKEY,
                DORMENO_DEFAULT_TOUCHPAD_KEY_DISABLED, DORMENO_DEFAULT_ONSCREEN_DISPLAY);
        }
        [JsonProperty]
        public bool FnKey { get; set; }

        [JsonProperty]
        public bool WinKey { get; set; }

        [JsonProperty]
        public bool TouchPadKeyDisabled { get; set; }

        [JsonProperty]
        public bool OnScreenDisplay { get; set; }
    }

}
