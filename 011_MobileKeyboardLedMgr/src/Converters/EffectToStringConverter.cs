/*
 * Turns an RGBKeyboardEffect value into the display name of its pattern, looking each effect up in
 * DefaultKeyboardPatterns. Anything that is not an effect value, null included, and any effect
 * without a case yields an empty string, so the bound text shows nothing.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace MobileKeyboardLedMgr.Converters
{
    public class EffectToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The type test also rejects null, because a null reference never matches a value
            // type; such inputs fall through to the empty string.
            if (value is VelnoNo.NorrevanService.RGBKeyboardEffect)
            {
                // Each case returns directly, so e.g. Breathing yields PATTERN_BREATHING and never
                // reaches the trailing return.
                switch ((VelnoNo.NorrevanService.RGBKeyboardEffect)value)
                {
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.Aurora: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_AURORA;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.Breathing: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_BREATHING;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.GamingMode: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_GAMING;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.Marquee: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_MARQUEE;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.Monocolor: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_MONOCOLOR;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.Music: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_MUSIC;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.Rainbow: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_RAINBOW;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.Raindrop: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_RAINDROP;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.Reactive: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_REACTIVE;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.Ripple: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_RIPPLE;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.Spark: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_SPARK;
                    // The user's own layout (UserMode) is shown with the custom pattern name.
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.UserMode: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_CUSTOM;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.Wave: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_WAVE;
                    // Enum values with no case here, such as an integer cast to RGBKeyboardEffect
                    // that names no member, break out of the switch and end at the empty-string
                    // return.
                    default: break;
                }
            }
            return "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
