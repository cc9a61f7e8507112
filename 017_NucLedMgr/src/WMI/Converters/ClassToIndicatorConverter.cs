/*
 * Turns a bound indicator object into the display text for its kind. It maps the indicator's
 * IndicatorType to a resource key and reads that string from the application's resources. Any
 * value that is not an IIndicator makes the binding leave its target unchanged.
 */
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Interfaces;
using System;
using System.Globalization;
using System.Windows.Data;
using SysApp = System.Windows.Application;

namespace NucLedMgr.WMI.Converters
{
    public class ClassToIndicatorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is IIndicator indicator)
            {
                string key;
                // Each known IndicatorType has its own resource key; any other enum value falls
                // through to the default key.
                switch (indicator.IndicatorType)
                {
                    case IndicatorType.Ethernet:    key = "EthernetIndicatorString";   break;
                    case IndicatorType.HddActivity: key = "HDDIndicatorString";        break;
                    case IndicatorType.PowerLimit:  key = "PowerLimitIndicatorString"; break;
                    case IndicatorType.Wifi:        key = "WiFiIndicatorString";       break;
                    case IndicatorType.Software:    key = "SoftwareIndicatorString";   break;
                    case IndicatorType.PowerState:  key = "PowerStateIndicatorString"; break;
                    case IndicatorType.Disable:     key = "DisabledIndicatorString";   break;
                    default:                        key = "";                          break;
                }

                return (string)(SysApp.Current.Resources[key]);
            }

            // Binding.DoNothing keeps the target's current value instead of clearing it when the
            // input is not an indicator.
            return Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();
    }
}
