/*
 * Reports true when the last bound value is a LedType equal to the converter parameter, or
 * otherwise when any bound value is a boolean true.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using NucLedMgr.WMI.Enums;

namespace NucLedMgr.WMI.Converters
{
  public class IsMouseOverMultiConverter : IMultiValueConverter
  {
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
      if (values == null || parameter == null)
      {
        throw new InvalidOperationException("Null value");
      }

      var selectedItem = values.Last();
      if (selectedItem is LedType)
      {
        var ledType = (LedType) selectedItem;
        // The parameter must be a boxed LedType for this cast to succeed.
        if (ledType == (LedType) parameter) return true;
      }

      // The LedType entry is not a bool and is skipped, so [false, true, led] gives true and
      // [false, false, led] gives false.
      return values.Any(value => value is bool && (bool) value);
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
