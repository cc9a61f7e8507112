/*
 * Turns a bound bool into an opacity value for a one-way WPF binding.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace MobileKeyboardLedMgr.Converters
{
    public class BoolToOpacityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null or any non-bool gives the boxed int 0 rather than a double. true gives 0.6 and
            // false gives 0.0.
            if (!(value is bool boolNullable)) return 0;
            return boolNullable == true ? 0.6 : 0.0;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // UnsetValue tells WPF there is nothing to write back.
            return DependencyProperty.UnsetValue;
        }
    }
}
