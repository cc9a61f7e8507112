using System;
using System.Globalization;
using System.Windows.Data;
using Infrastructure.Converters;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Converters
{
    /// <summary>
    /// Builds the label for a direction of a lighting effect. It needs exactly two values,
    /// direction then effect, in that order.
    /// </summary>
    public class DirectionAndEffectToStringMultiConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values != null && values.Length == 2 &&
                values[0] is RGBKeyboardDirection direction && values[1] is RGBKeyboardEffect effect)
            {
                // BUBBLE reuses the direction values for its own meaning: NONE shows Up, LEFT
                // shows Out, RIGHT shows In and UP shows Down. This table cannot be merged with
                // the general one below.
                if (effect == RGBKeyboardEffect.BUBBLE)
                {
                    switch (direction)
                    {
                        case RGBKeyboardDirection.NONE:
                            return ResourceDictionaryConverter.GetString("UpDirectionString");
                        case RGBKeyboardDirection.LEFT:
                            return ResourceDictionaryConverter.GetString("OutDirectionString");
                        case RGBKeyboardDirection.RIGHT:
                            return ResourceDictionaryConverter.GetString("InDirectionString");
                        case RGBKeyboardDirection.UP:
                            return ResourceDictionaryConverter.GetString("DownDirectionString");
                    }
                }
                else
                {
                    // The horizontal labels are swapped on purpose: RIGHT shows the Left string
                    // and LEFT shows the Right string. DOWN, UP, AUTO and PRESS map straight
                    // across.
                    switch (direction)
                    {
                        case RGBKeyboardDirection.NONE:
                            return ResourceDictionaryConverter.GetString("NoneDirectionString");
                        case RGBKeyboardDirection.RIGHT:
                            return ResourceDictionaryConverter.GetString("LeftDirectionString");
                        case RGBKeyboardDirection.LEFT:
                            return ResourceDictionaryConverter.GetString("RightDirectionString");
                        case RGBKeyboardDirection.DOWN:
                            return ResourceDictionaryConverter.GetString("DownDirectionString");
                        case RGBKeyboardDirection.UP:
                            return ResourceDictionaryConverter.GetString("UpDirectionString");
                        case RGBKeyboardDirection.AUTO:
                            return ResourceDictionaryConverter.GetString("AutoDirectionString");
                        case RGBKeyboardDirection.PRESS:
                            return ResourceDictionaryConverter.GetString("PressAnyKeyDirectionString");
                    }
                }
            }

            // Wrong count, wrong types, or a direction missing from the active table all give an
            // empty label instead of throwing.
            return string.Empty;
        }

        /// <summary>
        /// One-way only; the label cannot be turned back into a direction and effect.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
