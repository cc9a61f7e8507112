/*
 * Converts between a slider's double value and the text in its input box, dropping unwanted
 * characters in both directions.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace MobileKeyboardLedMgr.Converters
{
    public class SliderInputDoubleToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // ToString and NumberFormatInfo.CurrentInfo use the thread's current culture, not the
            // culture argument. Digits and any characters of the negative sign or decimal
            // separator are kept.
            if(value is double)
            {
                //String only numerical values
                return new string(((double)value).ToString().Where(c => Char.IsDigit(c) || NumberFormatInfo.CurrentInfo.NegativeSign.Contains(c) || NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.Contains(c)).ToArray());
            }
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if(value is string)
            {
                var strValue = value as string;

                //Only numbers
                var result = new string(strValue.Where(c => Char.IsDigit(c)).ToArray());
                // Input with no digits at all, such as an empty box, maps to 0.
                if (string.IsNullOrEmpty(result))
                    return 0;

                return double.Parse(result);
            }
            return 0;
        }
    }
}
