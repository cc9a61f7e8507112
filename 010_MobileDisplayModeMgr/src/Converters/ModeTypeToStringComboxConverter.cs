/*
 * Maps a bound DisplayMode to the localized label for its type, looking each label up by resource
 * key through ResourceDictionaryConverter.GetString. Conversion runs one way only, because
 * ConvertBack throws, so a binding that uses this converter must not write values back.
 */
using Infrastructure.Converters;
using System;
using System.Globalization;
using System.Text;
using System.Windows.Data;
using VelnoNo.NorrevanService;

namespace MobileDisplayModeMgr.Converters
{
    public class ModeTypeToStringComboxConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null and any value that is not a DisplayMode skip the switch and get the empty
            // string at the end.
            if (value is DisplayMode)
            {
                switch ((value as DisplayMode).Type)
                {
                    case DisplayModeType.Standard:
                        {
                            return ResourceDictionaryConverter.GetString("StandardDisplayString");
                        }
                    case DisplayModeType.Gaming:
                        {
                            return ResourceDictionaryConverter.GetString("GamingDisplayString");
                        }
                    case DisplayModeType.Video:
                        {
                            return ResourceDictionaryConverter.GetString("VideoDisplayString");
                        }
                    case DisplayModeType.Reading:
                        {
                            return ResourceDictionaryConverter.GetString("ReadingDisplayString");
                        }
                    case DisplayModeType.Custom:
                        {
                            return ResourceDictionaryConverter.GetString("CustomDisplayString");
                        }
                }
            }
            // A DisplayModeType outside the five handled cases also lands here, so such a mode
            // shows a blank label instead of failing.
            return "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
