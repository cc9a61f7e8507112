/*
 * Binds an enum choice to a checkbox-style bool: true only when the value equals the
 * PowerStateOptions parameter, and setting true writes the parameter back.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using NucLedMgr.WMI.Enums;

namespace NucLedMgr.WMI.Converters
{
  public class PowerStateToBoolConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (value is PowerStateOptions)
      {
        var st = (PowerStateOptions) value;
        var against = (PowerStateOptions) parameter;
        return st == against;
      }

      return false;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (value is bool && (bool) value)
      {
        return (PowerStateOptions) parameter;
      }
      else
      {
        // Unchecking leaves the source untouched, so only the newly checked option updates it.
        return Binding.DoNothing;
      }
    }
  }
}
