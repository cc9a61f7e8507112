/*
 * Turns a bound integer into the value for a fan-speed-ratio label: the input modulo 100, with 0.1
 * in place of zero or negative results and 0 for anything that is not an int, and no conversion
 * back.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Infrastructure.Models
{
    /// <summary>
    /// Converter class for FanSpeedRatio Label.
    /// </summary>
    public class FanSpeedRatioConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is int))
            {
                return 0;
            }

            var intValue = value as int?;
            // For example, 250 gives 50, while 100 gives 0 and -30 gives -30 (the C# remainder
            // keeps the sign), so both of those fall to 0.1 below.
            var remainder = intValue % 100;

            // Positive results come back as a boxed int, but this branch returns a double.
            if (remainder <= 0)
            {
                return 0.1;
            }

            return remainder;
        }


        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return DependencyProperty.UnsetValue;
        }

    }
}
