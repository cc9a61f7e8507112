using System;

using System.Globalization;

using System.Windows.Data;



namespace UserPresenceMgr.Converters
{
    /// <summary>
    /// A converter that will convert false to Auto and true, or any non-boolean value, to zero
    /// </summary>
    public class AutoIfFalseConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any non-bool value, including null, shows "0".
            if (!(value is bool)) return "0";
            if (!(bool)value) return "Auto";
            return "0";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
