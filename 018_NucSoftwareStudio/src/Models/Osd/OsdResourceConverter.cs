using System.Windows.Media;
using VelnoNo.NorrevanService;
using Infrastructure.Converters;

namespace NucSoftwareStudio.Models.Osd
{
    public static class OsdResourceConverter
    {
        /// <summary>
        /// A type and state pair with no match leaves the key as an empty string, and that string
        /// is passed straight to GetIconCanvas.
        /// </summary>
        public static DrawingImage OsdTypeToIcon(OsdType Type, int State)
        {
            string resourceString = "";

            switch (Type)
            {
                case OsdType.AirplaneMode:
                    if (State == 0)
                        resourceString = "OsdAirplaneOffIcon";
                    else if (State == 1)
                        resourceString = "OsdAirplaneOnIcon";
                    break;

                case OsdType.CapsLock:
                    if (State == 0)
                        resourceString = "OsdCapsLockOffIcon";
                    else if (State == 1)
                        resourceString = "OsdCapsLockOnIcon";
                    break;

                case OsdType.DisableTouchpadToggle:
                    // For this type the mapping is inverted: 1 means disabled and 0 means enabled.
                    // OsdTypeToMessage uses the same inversion.
                    if (State == 1)
                        resourceString = "OsdTouchpadToggleDisabledIcon";
                    else if (State == 0)
                        resourceString = "OsdTouchpadToggleEnabledIcon";
                    break;

                case OsdType.FnLock:
                    // The mapping is inverted here too: 1 shows the Fn-lock-off icon and 0 shows
                    // the on icon. This matches the message mapping.
                    if (State == 1)
                        resourceString = "OsdFnLockOffIcon";
                    else if (State == 0)
                        resourceString = "OsdFnLockOnIcon";
                    break;

                case OsdType.MicrophoneMute:
                    // State 0 maps to the mute icon, so 0 means muted for this type.
                    if (State == 0)
                        resourceString = "OsdMicMuteIcon";
                    else if (State == 1)
                        resourceString = "OsdMicUnmuteIcon";
                    break;

                case OsdType.NumPad:
                    if (State == 0)
                        resourceString = "OsdNumPadOffIcon";
                    else if (State == 1)
                        resourceString = "OsdNumPadOnIcon";
                    break;

                case OsdType.PerformanceMode:
                    // Every performance-mode state shares one icon. Only the message changes with
                    // the state.
                    resourceString = "OsdPerformanceModeIcon";
                    break;

                case OsdType.RGBKeyboardBrightness:
                    // There are three backlight levels: 0 maps to the 0% icon, 1 to 50% and 2 to
                    // 100%.
                    if (State == 0)
                        resourceString = "OsdKeyboardBrightness0Icon";
                    else if (State == 1)
                        resourceString = "OsdKeyboardBrightness50Icon";
                    else if (State == 2)
                        resourceString = "OsdKeyboardBrightness100Icon";
                    break;

                case OsdType.TouchpadOn:
                    if (State == 0)
                        resourceString = "OsdTouchPadOffIcon";
                    else if (State == 1)
                        resourceString = "OsdTouchPadOnIcon";
                    break;

                case OsdType.WindowsKeyLock:
                    if (State == 0)
                        resourceString = "OsdWindowsKeyLockedIcon";
                    else if (State == 1)
                        resourceString = "OsdWindowsKeyUnlockedIcon";
                    break;

                case OsdType.PowerAdapter:
                    if (State == 0)
                        resourceString = "OsdPowerAdapterUnsupportedIcon";
                    else if (State == 1)
                        resourceString = "OsdPowerAdapterBelowMinIcon";
                    break;
                case OsdType.SingleColorRGBKeyboardBrightness:
                    // The five states reuse the keyboard-brightness icons at 0, 25, 50, 75 and
                    // 100%.
                    if (State == 0)
                        resourceString = "OsdKeyboardBrightness0Icon";
                    else if (State == 1)
                        resourceString = "OsdKeyboardBrightness25Icon";
                    else if (State == 2)
                        resourceString = "OsdKeyboardBrightness50Icon";
                    else if (State == 3)
                        resourceString = "OsdKeyboardBrightness75Icon";
                    else if (State == 4)
                        resourceString = "OsdKeyboardBrightness100Icon";
                    break;
                default:
                    break;
            }

            return ResourceDictionaryConverter.GetIconCanvas(resourceString); ;
        }

        /// <summary>
        /// Returns the localized text for the resource key. Unmatched pairs pass an empty key to
        /// GetString.
        /// </summary>
        public static string OsdTypeToMessage(OsdType Type, int State)
        {
            string res = "";
            switch (Type)
            {
                case OsdType.AirplaneMode:
                    if (State == 0)
                        res = "OsdAirplaneOffString";
                    else if (State == 1)
                        res = "OsdAirplaneOnString";
                    break;

                case OsdType.CapsLock:
                    if (State == 0)
                        res = "OsdCapsLockOffString";
                    else if (State == 1)
                        res = "OsdCapsLockOnString";
                    break;

                case OsdType.DisableTouchpadToggle:
                    if (State == 1)
                        res = "OsdTouchpadToggleDisabledString";
                    else if (State == 0)
                        res = "OsdTouchpadToggleEnabledString";
                    break;

                case OsdType.FnLock:
                    if (State == 1)
                        res = "OsdFnLockOffString";
                    else if (State == 0)
                        res = "OsdFnLockOnString";
                    break;

                case OsdType.MicrophoneMute:
                    if (State == 0)
                        res = "OsdMicMuteString";
                    else if (State == 1)
                        res = "OsdMicUnmuteString";
                    break;

                case OsdType.NumPad:
                    if (State == 0)
                        res = "OsdNumPadOffString";
                    else if (State == 1)
                        res = "OsdNumPadOnString";
                    break;

                case OsdType.PerformanceMode:
                    // Valid performance states are 1 to 3. For example, 2 gives the key
                    // "OsdPerformanceMode2String", and state 0 produces no key.
                    if (State == 1)
                        res = $"OsdPerformanceMode{1.ToString()}String";
                    else if (State == 2)
                        res = $"OsdPerformanceMode{2.ToString()}String";
                    else if (State == 3)
                        res = $"OsdPerformanceMode{3.ToString()}String";
                    break;

                case OsdType.TouchpadOn:
                    if (State == 0)
                        res = "OsdTouchPadOffString";
                    else if (State == 1)
                        res = "OsdTouchPadOnString";
                    break;

                case OsdType.WindowsKeyLock:
                    if (State == 0)
                        res = "OsdWindowsKeyLockedString";
                    else if (State == 1)
                        res = "OsdWindowsKeyUnlockedString";
                    break;

                case OsdType.PowerAdapter:
                    // ShowOsd calls this only with 0 or 1, and both values produce a key. The
                    // result is split on '\r' to build multi-line toasts.
                    if (State == 0)
                        res = "OsdPowerAdapterUnsupportedString";
                    else if (State == 1)
                        res = "OsdPowerAdapterBelowMinString";
                    break;

                case OsdType.RGBKeyboardBrightness:
                    // Same three levels as the icons: 0%, 50% and 100%.
                    if (State == 0)
                        res = "OsdKeyboardBrightness0String";
                    else if (State == 1)
                        res = "OsdKeyboardBrightness50String";
                    else if (State == 2)
                        res = "OsdKeyboardBrightness100String";
                    break;

                case OsdType.SingleColorRGBKeyboardBrightness:
                    // Same five levels as the icons: 0%, 25%, 50%, 75% and 100%.
                    if (State == 0)
                        res = "OsdKeyboardBrightness0String";
                    else if (State == 1)
                        res = "OsdKeyboardBrightness25String";
                    else if (State == 2)
                        res = "OsdKeyboardBrightness50String";
                    else if (State == 3)
                        res = "OsdKeyboardBrightness75String";
                    else if (State == 4)
                        res = "OsdKeyboardBrightness100String";
                    break;
                default:
                    break;
            }

            return ResourceDictionaryConverter.GetString(res);
        }
    }
}
