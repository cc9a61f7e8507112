using System;
using System.Globalization;
using System.Windows.Data;

namespace MobileKeyboardLedMgr.Converters
{
    public class EffectToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is VelnoNo.NorrevanService.RGBKeyboardEffect)
            {
                switch ((VelnoNo.NorrevanService.RGBKeyboardEffect)value)
                {
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.AURORA: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_AURORA;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.BREATHING: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_BREATHING;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.GAMING: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_GAMING;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.MARQUEE: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_MARQUEE;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.MONOCOLOR: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_MONOCOLOR;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.MUSIC: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_MUSIC;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.RAINBOW: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_RAINBOW;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.RAINDROP: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_RAINDROP;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.REACTIVE: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_REACTIVE;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.RIPPLE: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_RIPPLE;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.SPARK: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_SPARK;
                    // STAR is shown with the custom pattern name rather than a star name.
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.STAR: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_CUSTOM;
                    case VelnoNo.NorrevanService.RGBKeyboardEffect.WAVE: return Models.DormeNo.DefaultKeyboardPatterns.PATTERN_WAVE;
                    // Effects not listed here fall through to the empty string below.
                    default: break;
                }
            }
            // Non-effect input, including null, returns an empty string so the binding shows
            // nothing.
            return "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way converter; using it in a two-way binding throws.
            throw new NotImplementedException();
        }
    }
}
