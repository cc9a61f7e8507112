/*
 * WPF converter that picks a battery fill brush from an int charge value and an int threshold
 * parameter; it is one-way, as ConvertBack returns DependencyProperty.UnsetValue.
 */
using Infrastructure.Converters;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace SystemMonitorMgr.Converters
{
    public class BatteryPercentToFillConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value or parameter that is not a boxed int becomes null here.
            int? per = value as int?;
            int? threshold = parameter as int?;

            if (per == -1)
            {
                return new SolidColorBrush(Colors.Transparent);
            }

            // With threshold 0, a charge of 10 or more gets the normal brush, and anything lower,
            // including null, gets the warning brush.
            if (threshold == 0)
            {
                if (per >= 10)
                {
                    return ResourceDictionaryConverter.GetSolidColorBrush("BatteryIconBrush");
                }
                return ResourceDictionaryConverter.GetSolidColorBrush("BatteryWarningIconBrush");
            }

            // With threshold 25, charge 20 is transparent and 30 gets the normal brush; a null on
            // either side compares false and falls through to the normal brush.
            if (per <= threshold)
            {
                return new SolidColorBrush(Colors.Transparent);
            }

            return ResourceDictionaryConverter.GetSolidColorBrush("BatteryIconBrush");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Windows.DependencyProperty.UnsetValue;
        }
    }
}
