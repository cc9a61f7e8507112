/*
 * Compile-time constants for on-screen display states. After two shared key strings, each region
 * pairs integer state values with "Osd…" name strings for one setting. Because these are const,
 * their values are copied into every caller at build time, so changing one means rebuilding the
 * code that uses it.
 */
namespace NucSoftwareStudio.Models.Osd
{
    public static class OsdConstants
    {
        /// <summary>
        /// Two key strings shared by every group below, kept apart from the per-state values.
        /// </summary>
        public const string ICON = "Icon";
        public const string STRING = "String";

        #region Performance Mode
        /// <summary>
        /// The mode values start at 1, not 0, so a zero value matches none of the three modes.
        /// </summary>
        public const string PERFORMANCE_MODE_NAME = "OsdPerformanceMode";
        public const int PERFORMANCE_MODE = 1;
        public const int BALANCED_MODE = 2;
        public const int BATTERY_SAVER_MODE = 3;
        #endregion Performance Mode

        #region Airplane Mode Radio
        /// <summary>
        /// In this group "on" is 1 and "off" is 0. That order is not shared by every group, so
        /// check each region before treating a value as a boolean.
        /// </summary>
        public const int AIRPLANE_MODE_OFF = 0;
        public const string AIRPLANE_MODE_OFF_NAME = "OsdAirplaneOff";
        public const int AIRPLANE_MODE_ON = 1;
        public const string AIRPLANE_MODE_ON_NAME = "OsdAirplaneOn";
        #endregion Airplane Mode Radio

        #region Fn Lock Mode Radio
        /// <summary>
        /// The order is reversed here: Fn lock on is 0 and off is 1, the opposite of airplane mode.
        /// </summary>
        public const int FN_LOCK_ON = 0;
        public const string FN_LOCK_ON_NAME = "OsdFnLockOn";
        public const int FN_LOCK_OFF = 1;
        public const string FN_LOCK_OFF_NAME = "OsdFnLockOff";
        #endregion Fn Lock Mode Radio

        #region Num Pad Radio
        public const int NUM_PAD_OFF = 0;
        public const string NUM_PAD_OFF_NAME = "OsdNumPadOff";
        public const int NUM_PAD_ON = 1;
        public const string NUM_PAD_ON_NAME = "OsdNumPadOn";
        #endregion Num Pad Radio

        #region Caps Lock Mode Radio
        public const int CAPS_LOCK_OFF = 0;
        public const string CAPS_LOCK_OFF_NAME = "OsdCapsLockOff";
        public const int CAPS_LOCK_ON = 1;
        public const string CAPS_LOCK_ON_NAME = "OsdCapsLockOn";
        #endregion Caps Lock Mode Radio

        #region Touchpad Mode Radio
        public const int TOUCHPAD_OFF = 0;
        public const string TOUCHPAD_OFF_NAME = "OsdTouchPadOff";
        public const int TOUCHPAD_ON = 1;
        public const string TOUCHPAD_ON_NAME = "OsdTouchPadOn";
        #endregion Touchpad Mode Radio

        #region Windows Key Lock Mode Radio
        /// <summary>
        /// Locked is 0 and unlocked is 1, so 0 here means the key is disabled.
        /// </summary>
        public const int WINDOWS_KEY_LOCKED = 0;
        public const string WINDOWS_KEY_LOCKED_NAME = "OsdWindowsKeyLocked";
        public const int WINDOWS_KEY_UNLOCKED = 1;
        public const string WINDOWS_KEY_UNLOCKED_NAME = "OsdWindowsKeyUnlocked";
        #endregion Windows Key Lock Mode Radio

        #region Mic Mute Radio
        /// <summary>
        /// Mute is 0 and unmute is 1, so 0 here means the microphone is silenced.
        /// </summary>
        public const int MIC_MUTE = 0;
        public const string MIC_MUTE_NAME = "OsdMicMute";
        public const int MIC_UNMUTE = 1;
        public const string MIC_UNMUTE_NAME = "OsdMicUnmute";
        #endregion Mic Mute Radio

        #region Keyboard Brightness Radio
        /// <summary>
        /// A three-level scale, with indexes 0, 1 and 2 standing for 0%, 50% and 100%.
        /// </summary>
        public const int KEYBOARD_BRIGHTNESS_0 = 0;
        public const string KEYBOARD_BRIGHTNESS_0_NAME = "OsdKeyboardBrightness0";
        public const int KEYBOARD_BRIGHTNESS_50 = 1;
        public const string KEYBOARD_BRIGHTNESS_50_NAME = "OsdKeyboardBrightness50";
        public const int KEYBOARD_BRIGHTNESS_100 = 2;
        public const string KEYBOARD_BRIGHTNESS_100_NAME = "OsdKeyboardBrightness100";
        #endregion Keyboard Brightness Radio

        #region Touchpad Toggle Radio
        /// <summary>
        /// Separate from the touchpad mode values above, and with the opposite order: enabled is 0
        /// here, while TOUCHPAD_ON is 1.
        /// </summary>
        public const int TOUCHPAD_TOGGLE_ENABLED = 0;
        public const string TOUCHPAD_TOGGLE_ENABLED_NAME = "OsdTouchpadToggleEnabled";
        public const int TOUCHPAD_TOGGLE_DISABLED = 1;
        public const string TOUCHPAD_TOGGLE_DISABLED_NAME = "OsdTouchpadToggleDisabled";
        #endregion Touchpad Toggle Radio

        #region Power Adapter warnings
        /// <summary>
        /// Two warning kinds, and neither has an "off" value.
        /// </summary>
        public const int POWER_ADAPTER_UNSUPPORTED = 0;
        public const string POWER_ADAPTER_UNSUPPORTED_NAME = "OsdPowerAdapterUnsupported";
        public const int POWER_ADAPTER_BELOWMIN = 1;
        public const string POWER_ADAPTER_BELOWMIN_NAME = "OsdPowerAdapterBelowMin";
        #endregion Power Adapter warnings

        #region Keyboard LED Colors and Brightness
        #region Single Color Keyboard Brightness Radio
        /// <summary>
        /// This five-level scale reuses the same name strings as the three-level group above, but
        /// not the same integers. For example, 50% is 2 here but 1 in KEYBOARD_BRIGHTNESS_50, so a
        /// name alone does not fix the integer.
        /// </summary>
        public const int SINGLECOLOR_KEYBOARD_BRIGHTNESS_0 = 0;
        public const string SINGLECOLOR_KEYBOARD_BRIGHTNESS_0_NAME = "OsdKeyboardBrightness0";
        public const int SINGLECOLOR_KEYBOARD_BRIGHTNESS_25 = 1;
        public const string SINGLECOLOR_KEYBOARD_BRIGHTNESS_25_NAME = "OsdKeyboardBrightness25";
        public const int SINGLECOLOR_KEYBOARD_BRIGHTNESS_50 = 2;
        public const string SINGLECOLOR_KEYBOARD_BRIGHTNESS_50_NAME = "OsdKeyboardBrightness50";
        public const int SINGLECOLOR_KEYBOARD_BRIGHTNESS_75 = 3;
        public const string SINGLECOLOR_KEYBOARD_BRIGHTNESS_75_NAME = "OsdKeyboardBrightness75";
        public const int SINGLECOLOR_KEYBOARD_BRIGHTNESS_100 = 4;
        public const string SINGLECOLOR_KEYBOARD_BRIGHTNESS_100_NAME = "OsdKeyboardBrightness100";
        #endregion SIngle Color Keyboard Brightness Radio
        #endregion Keyboard LED Colors and Brightness
    }
}
