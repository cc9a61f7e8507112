/*
 * Maps an OSD type and an integer state to resource keys for an icon and a message, then resolves
 * them through ResourceDictionaryConverter. Both methods switch on the type and then test the
 * state against that feature's OsdConstants values in order. A type or state with no match leaves
 * the key empty, and that empty key is still passed on. OsdNotificationManager calls both methods
 * to build the OsdMessageData that it shows in the popup or a toast.
 */
using System.Windows.Media;
using VelnoNo.NorrevanService;
using Infrastructure.Converters;

namespace NucSoftwareStudio.Models.Osd
{
    public static class OsdResourceConverter
    {
        /// <summary>
        /// Icon keys follow the pattern Osd&lt;feature&gt;&lt;state&gt;Icon. Each case takes the
        /// first constant that equals State, so if two constants of one feature shared a value, the
        /// later branch could never be chosen.
        /// </summary>
        public static DrawingImage OsdTypeToIcon(OsdType Type, int State)
        {
            // Starts empty and stays empty for any unmatched type or state; the method does not
            // return early, so this empty key still reaches GetIconCanvas.
            string resourceString = "";

            switch (Type)
            {
                case OsdType.AirplaneMode:
                    // State is a raw int, so a value that is not one of the listed constants falls
                    // through both branches without an error and leaves the key empty.
                    if (State == OsdConstants.AIRPLANE_MODE_OFF)
                        resourceString = "OsdAirplaneOffIcon";
                    else if (State == OsdConstants.AIRPLANE_MODE_ON)
                        resourceString = "OsdAirplaneOnIcon";
                    break;

                case OsdType.CapsLock:
                    if (State == OsdConstants.CAPS_LOCK_OFF)
                        resourceString = "OsdCapsLockOffIcon";
                    else if (State == OsdConstants.CAPS_LOCK_ON)
                        resourceString = "OsdCapsLockOnIcon";
                    break;

                case OsdType.DisableTouchpadToggle:
                    // The toggle has its own disabled/enabled constants and keys, spelt Touchpad,
                    // separate from the TouchpadOn pair below, whose keys spell TouchPad; resource
                    // names must match exactly.
                    if (State == OsdConstants.TOUCHPAD_TOGGLE_DISABLED)
                        resourceString = "OsdTouchpadToggleDisabledIcon";
                    else if (State == OsdConstants.TOUCHPAD_TOGGLE_ENABLED)
                        resourceString = "OsdTouchpadToggleEnabledIcon";
                    break;

                case OsdType.FnLock:
                    if (State == OsdConstants.FN_LOCK_OFF)
                        resourceString = "OsdFnLockOffIcon";
                    else if (State == OsdConstants.FN_LOCK_ON)
                        resourceString = "OsdFnLockOnIcon";
                    break;

                case OsdType.MicrophoneMute:
                    // These keys are named by the mute action rather than off/on: MIC_MUTE selects
                    // the muted icon.
                    if (State == OsdConstants.MIC_MUTE)
                        resourceString = "OsdMicMuteIcon";
                    else if (State == OsdConstants.MIC_UNMUTE)
                        resourceString = "OsdMicUnmuteIcon";
                    break;

                case OsdType.NumPad:
                    if (State == OsdConstants.NUM_PAD_OFF)
                        resourceString = "OsdNumPadOffIcon";
                    else if (State == OsdConstants.NUM_PAD_ON)
                        resourceString = "OsdNumPadOnIcon";
                    break;

                case OsdType.PerformanceMode:
                    // This is the only case that ignores State: every performance mode shows one
                    // icon, while OsdTypeToMessage picks a different text per mode.
                    resourceString = "OsdPerformanceModeIcon";
                    break;

                case OsdType.RGBKeyboardBrightness:
                    // Only three levels are recognised for this type; the 25 and 75 icons are
                    // reached only through SingleColorRGBKeyboardBrightness, so any other state
                    // here leaves the key empty.
                    if (State == OsdConstants.KEYBOARD_BRIGHTNESS_0)
                        resourceString = "OsdKeyboardBrightness0Icon";
                    else if (State == OsdConstants.KEYBOARD_BRIGHTNESS_50)
                        resourceString = "OsdKeyboardBrightness50Icon";
                    else if (State == OsdConstants.KEYBOARD_BRIGHTNESS_100)
                        resourceString = "OsdKeyboardBrightness100Icon";
                    break;

                case OsdType.TouchpadOn:
                    if (State == OsdConstants.TOUCHPAD_OFF)
                        resourceString = "OsdTouchPadOffIcon";
                    else if (State == OsdConstants.TOUCHPAD_ON)
                        resourceString = "OsdTouchPadOnIcon";
                    break;

                case OsdType.WindowsKeyLock:
                    if (State == OsdConstants.WINDOWS_KEY_LOCKED)
                        resourceString = "OsdWindowsKeyLockedIcon";
                    else if (State == OsdConstants.WINDOWS_KEY_UNLOCKED)
                        resourceString = "OsdWindowsKeyUnlockedIcon";
                    break;

                case OsdType.PowerAdapter:
                    // Only the two adapter problem states get an icon; OsdNotificationManager
                    // checks for these same two before it builds a toast.
                    if (State == OsdConstants.POWER_ADAPTER_UNSUPPORTED)
                        resourceString = "OsdPowerAdapterUnsupportedIcon";
                    else if (State == OsdConstants.POWER_ADAPTER_BELOWMIN)
                        resourceString = "OsdPowerAdapterBelowMinIcon";
                    break;
                case OsdType.SingleColorRGBKeyboardBrightness:
                    // The five states reuse the keyboard-brightness icons at 0, 25, 50, 75 and
                    // 100%.
                    if (State == OsdConstants.SINGLECOLOR_KEYBOARD_BRIGHTNESS_0)
                        resourceString = "OsdKeyboardBrightness0Icon";
                    else if (State == OsdConstants.SINGLECOLOR_KEYBOARD_BRIGHTNESS_25)
                        resourceString = "OsdKeyboardBrightness25Icon";
                    else if (State == OsdConstants.SINGLECOLOR_KEYBOARD_BRIGHTNESS_50)
                        resourceString = "OsdKeyboardBrightness50Icon";
                    else if (State == OsdConstants.SINGLECOLOR_KEYBOARD_BRIGHTNESS_75)
                        resourceString = "OsdKeyboardBrightness75Icon";
                    else if (State == OsdConstants.SINGLECOLOR_KEYBOARD_BRIGHTNESS_100)
                        resourceString = "OsdKeyboardBrightness100Icon";
                    break;
                // Any OsdType without its own case gets an empty key.
                default:
                    break;
            }

            // Resolves the chosen key to a DrawingImage; what a missing or empty key yields is
            // decided inside ResourceDictionaryConverter.
            return ResourceDictionaryConverter.GetIconCanvas(resourceString); ;
        }

        /// <summary>
        /// Mirrors OsdTypeToIcon with String keys instead of Icon keys. The one structural
        /// difference is PerformanceMode, where the message depends on the state.
        /// </summary>
        public static string OsdTypeToMessage(OsdType Type, int State)
        {
            // Empty for an unmatched type or state, and passed unchanged to GetString.
            string res = "";
            switch (Type)
            {
                case OsdType.AirplaneMode:
                    if (State == OsdConstants.AIRPLANE_MODE_OFF)
                        res = "OsdAirplaneOffString";
                    else if (State == OsdConstants.AIRPLANE_MODE_ON)
                        res = "OsdAirplaneOnString";
                    break;

                case OsdType.CapsLock:
                    if (State == OsdConstants.CAPS_LOCK_OFF)
                        res = "OsdCapsLockOffString";
                    else if (State == OsdConstants.CAPS_LOCK_ON)
                        res = "OsdCapsLockOnString";
                    break;

                case OsdType.DisableTouchpadToggle:
                    if (State == OsdConstants.TOUCHPAD_TOGGLE_DISABLED)
                        res = "OsdTouchpadToggleDisabledString";
                    else if (State == OsdConstants.TOUCHPAD_TOGGLE_ENABLED)
                        res = "OsdTouchpadToggleEnabledString";
                    break;

                case OsdType.FnLock:
                    if (State == OsdConstants.FN_LOCK_OFF)
                        res = "OsdFnLockOffString";
                    else if (State == OsdConstants.FN_LOCK_ON)
                        res = "OsdFnLockOnString";
                    break;

                case OsdType.MicrophoneMute:
                    if (State == OsdConstants.MIC_MUTE)
                        res = "OsdMicMuteString";
                    else if (State == OsdConstants.MIC_UNMUTE)
                        res = "OsdMicUnmuteString";
                    break;

                case OsdType.NumPad:
                    if (State == OsdConstants.NUM_PAD_OFF)
                        res = "OsdNumPadOffString";
                    else if (State == OsdConstants.NUM_PAD_ON)
                        res = "OsdNumPadOnString";
                    break;

                case OsdType.PerformanceMode:
                    // The key embeds the matched constant's ToString() form, which equals
                    // State.ToString() in each branch. Resource names must therefore contain these
                    // values, and changing a constant's value changes which key is looked up.
                    if (State == OsdConstants.PERFORMANCE_MODE)
                        res = $"OsdPerformanceMode{OsdConstants.PERFORMANCE_MODE.ToString()}String";
                    else if (State == OsdConstants.BALANCED_MODE)
                        res = $"OsdPerformanceMode{OsdConstants.BALANCED_MODE.ToString()}String";
                    else if (State == OsdConstants.BATTERY_SAVER_MODE)
                        res = $"OsdPerformanceMode{OsdConstants.BATTERY_SAVER_MODE.ToString()}String";
                    break;

                case OsdType.TouchpadOn:
                    if (State == OsdConstants.TOUCHPAD_OFF)
                        res = "OsdTouchPadOffString";
                    else if (State == OsdConstants.TOUCHPAD_ON)
                        res = "OsdTouchPadOnString";
                    break;

                case OsdType.WindowsKeyLock:
                    if (State == OsdConstants.WINDOWS_KEY_LOCKED)
                        res = "OsdWindowsKeyLockedString";
                    else if (State == OsdConstants.WINDOWS_KEY_UNLOCKED)
                        res = "OsdWindowsKeyUnlockedString";
                    break;

                case OsdType.PowerAdapter:
                    // The message for these two states may contain carriage returns;
                    // ShowNotification splits on them to build separate toast lines.
                    if (State == OsdConstants.POWER_ADAPTER_UNSUPPORTED)
                        res = "OsdPowerAdapterUnsupportedString";
                    else if (State == OsdConstants.POWER_ADAPTER_BELOWMIN)
                        res = "OsdPowerAdapterBelowMinString";
                    break;

                case OsdType.RGBKeyboardBrightness:
                    // Same three levels as the icons: 0%, 50% and 100%.
                    if (State == OsdConstants.KEYBOARD_BRIGHTNESS_0)
                        res = "OsdKeyboardBrightness0String";
                    else if (State == OsdConstants.KEYBOARD_BRIGHTNESS_50)
                        res = "OsdKeyboardBrightness50String";
                    else if (State == OsdConstants.KEYBOARD_BRIGHTNESS_100)
                        res = "OsdKeyboardBrightness100String";
                    break;

                case OsdType.SingleColorRGBKeyboardBrightness:
                    // Same five levels as the icons: 0%, 25%, 50%, 75% and 100%.
                    if (State == OsdConstants.SINGLECOLOR_KEYBOARD_BRIGHTNESS_0)
                        res = "OsdKeyboardBrightness0String";
                    else if (State == OsdConstants.SINGLECOLOR_KEYBOARD_BRIGHTNESS_25)
                        res = "OsdKeyboardBrightness25String";
                    else if (State == OsdConstants.SINGLECOLOR_KEYBOARD_BRIGHTNESS_50)
                        res = "OsdKeyboardBrightness50String";
                    else if (State == OsdConstants.SINGLECOLOR_KEYBOARD_BRIGHTNESS_75)
                        res = "OsdKeyboardBrightness75String";
                    else if (State == OsdConstants.SINGLECOLOR_KEYBOARD_BRIGHTNESS_100)
                        res = "OsdKeyboardBrightness100String";
                    break;
                // As in the icon method, an unlisted type yields an empty key.
                default:
                    break;
            }

            // Returns the localised text for the key through the shared resource dictionary.
            return ResourceDictionaryConverter.GetString(res);
        }
    }
}
