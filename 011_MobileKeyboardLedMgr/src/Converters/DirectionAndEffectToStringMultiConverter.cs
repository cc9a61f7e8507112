/*
 * Picks a localized label for a keyboard lighting direction, with different wording when the
 * effect is Music. The text comes from ResourceDictionaryConverter.GetString by resource key. It
 * is meant for a MultiBinding with two sources, direction first and effect second.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Infrastructure.Converters;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Converters
{
    public class DirectionAndEffectToStringMultiConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Needs exactly two values in that order. A null array, another count, swapped order
            // or a value that is not of the expected enum (such as an unset binding) skips both
            // tables and yields the empty string.
            if (values != null && values.Length == 2 &&
                values[0] is RGBKeyboardDirection direction && values[1] is RGBKeyboardEffect effect)
            {
                // Music reuses the direction values for its own meaning: None shows Up, Right
                // shows Out, Left shows In and Up shows Down (the order MusicPattern draws them
                // in). This table cannot be merged with the general one below.
                if (effect == RGBKeyboardEffect.Music)
                {
                    // Down, Auto and PressAnyKey have no Music case, so they fall through to the
                    // empty string. Music Up looks up the same DownDirectionString that real Down
                    // uses elsewhere. Example: (Right, Music) looks up OutDirectionString, while
                    // Right with any other effect looks up RightDirectionString.
                    switch (direction)
                    {
                        case RGBKeyboardDirection.None:
                            return ResourceDictionaryConverter.GetString("UpDirectionString");
                        case RGBKeyboardDirection.Right:
                            return ResourceDictionaryConverter.GetString("OutDirectionString");
                        case RGBKeyboardDirection.Left:
                            return ResourceDictionaryConverter.GetString("InDirectionString");
                        case RGBKeyboardDirection.Up:
                            return ResourceDictionaryConverter.GetString("DownDirectionString");
                    }
                }
                else
                {
                    // Every direction shows its own label.
                    switch (direction)
                    {
                        case RGBKeyboardDirection.None:
                            return ResourceDictionaryConverter.GetString("NoneDirectionString");
                        case RGBKeyboardDirection.Left:
                            return ResourceDictionaryConverter.GetString("LeftDirectionString");
                        case RGBKeyboardDirection.Right:
                            return ResourceDictionaryConverter.GetString("RightDirectionString");
                        case RGBKeyboardDirection.Down:
                            return ResourceDictionaryConverter.GetString("DownDirectionString");
                        case RGBKeyboardDirection.Up:
                            return ResourceDictionaryConverter.GetString("UpDirectionString");
                        case RGBKeyboardDirection.Auto:
                            return ResourceDictionaryConverter.GetString("AutoDirectionString");
                        case RGBKeyboardDirection.PressAnyKey:
                            return ResourceDictionaryConverter.GetString("PressAnyKeyDirectionString");
                    }
                }
            }

            // Returning an empty string rather than null leaves the bound text blank for any input
            // that matches no case.
            return string.Empty;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // One-way only, so any binding that tries to write back throws here.
            throw new NotSupportedException();
        }
    }
}
