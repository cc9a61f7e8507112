/*
 * Decides whether a check mark shows for an indicator choice. values[0] is the selected Led, and
 * values[1] is either an Led or an IIndicator. The parameter names the IndicatorType this element
 * stands for. The result is Visible only when the selected LED's current indicator matches both
 * the bound item and that type; every other case gives Hidden.
 */
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Interfaces;
using NucLedMgr.WMI.Models;
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace NucLedMgr.WMI.Converters
{
    public class IndicatorIsCheckedMultiConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Hidden rather than Collapsed keeps the mark's layout space, so rows do not shift
            // when it toggles.
            if (values.Length < 2)
                return Visibility.Hidden;

            if ((values[0] is Led && values[1] is Led))
            {
                var selectedLed = (Led)values.First();
                var currentLed = (Led)values[1];
                var selectedIndicatorType = selectedLed.SelectedIndicator.IndicatorType;
                // The parameter is unboxed directly, so it must be an IndicatorType value.
                var indicatorType = (IndicatorType)parameter;

                // Both conditions must hold: the bound row is the selected LED, and that LED's
                // chosen indicator has this element's type.
                if (currentLed == selectedLed && indicatorType == selectedIndicatorType)
                {
                    return Visibility.Visible;
                }
            }

            if ((values[0] is Led && values[1] is IIndicator))
            {
                var selectedLed = (Led)values.First();
                var currentIndicator = (IIndicator)values[1];
                var selectedIndicatorType = selectedLed.SelectedIndicator.IndicatorType;
                var indicatorType = (IndicatorType)parameter;

                // The selected LED's indicator must be the same bound indicator, compared with ==,
                // and it must also have the parameter's type.
                if (selectedLed.SelectedIndicator == currentIndicator && indicatorType == selectedIndicatorType)
                {
                    return Visibility.Visible;
                }
            }

            return Visibility.Hidden;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotImplementedException();
    }
}
