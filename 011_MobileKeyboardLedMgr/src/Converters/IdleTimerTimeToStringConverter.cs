/*
 * Formats an idle-timer slider value as readable text. The double is truncated to a tick,
 * converted to seconds by KeyboardIdleTimer, then split into hours, minutes and seconds, each with
 * a localized unit label from the resource dictionary. Zero seconds shows the resource string for
 * off.
 */
using MobileKeyboardLedMgr.Models;
using System;
using System.Globalization;
using System.Text;
using System.Windows.Data;

namespace MobileKeyboardLedMgr.Converters
{
    public class IdleTimerTimeToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if(value is double)
            {
                // The cast truncates toward zero, so a slider value of 2.9 is treated as tick 2.
                var seconds = KeyboardIdleTimer.ConvertIdleTimerToSeconds((int)(double)value);
                if(seconds == 0)
                {
                    return Infrastructure.Converters.ResourceDictionaryConverter.GetString("OffString");
                }
                var span = new TimeSpan(0,0,seconds);
                var result = "";
                // Parts equal to zero are left out, and a space goes only between parts that are
                // present. For example, 3725 seconds gives 1 h 2 min 5 s with the localized
                // labels, and 120 gives only the minutes.
                if(span.Hours > 0)
                {
                    result = span.Hours.ToString() + " " + Infrastructure.Converters.ResourceDictionaryConverter.GetString("ShortHourString");
                }
                if(span.Minutes > 0)
                {
                    if (result.Length > 0)
                        result += " ";

                    result += span.Minutes.ToString() + " " + Infrastructure.Converters.ResourceDictionaryConverter.GetString("ShortMinuteString");
                }
                if(span.Seconds > 0)
                {
                    if (result.Length > 0)
                        result += " ";

                    result += span.Seconds.ToString() + " " + Infrastructure.Converters.ResourceDictionaryConverter.GetString("ShortSecondString");
                }
                return result;
            }
            return "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
