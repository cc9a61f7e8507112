/*
 * Turns a slider position into an idle-timer label for WPF bindings. The position indexes
 * IDLE_TIMER_VALUE to get seconds: zero reads "Off", and any other value becomes hour, minute and
 * second parts joined by spaces. Conversion runs one way only.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;


namespace KeyboardLedProfileSingleColorMgr.Converters
{
    public class IdleTimerTimeToStringConverter : IValueConverter
    {
        //直接將單位加入IDLE_TIMER_VALUE內,若調整時間間隔請手動修改
        //idle timer on/off 時間間隔設置
        public static readonly List<int> IDLE_TIMER_VALUE = new List<int>() { 0, 5, 10, 15, 30, 45, 60, 120, 300, 600, 1800, 3600, 7200,10800 };


        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Values that are not boxed doubles, such as null or an int, yield an empty string.
            if (value is double)
            {
                // The double is truncated to an index, so it must lie in 0 to 13. For example, 7.0
                // reads 120 seconds and 2.9 reads index 2, which is 10 seconds.
                int IdleTimerSecond = IDLE_TIMER_VALUE[(int)(double)value];
                if (IdleTimerSecond == 0)
                {
                    return "Off";
                }
                else
                {
                    TimeSpan duration = new TimeSpan(0, 0, IdleTimerSecond);
                    String localString="";        
                    // Each unit is added only when it is nonzero, with a leading space when text
                    // already exists. So 3600 gives "1 h", 120 gives "2 m" and 45 gives "45 s".
                    if (duration.Hours > 0)
                    {
                        localString = duration.Hours.ToString() + " h";
                    }
                    if (duration.Minutes > 0)
                    {
                        if (localString.Length > 0)
                        {
                            localString += " ";
                        }
                        localString = localString + duration.Minutes.ToString() + " m";
                    }
                    if (duration.Seconds > 0)
                    {
                        if (localString.Length > 0)
                        {
                            localString += " ";
                        }
                        localString = localString + duration.Seconds.ToString() + " s";
                    }
                    return localString;
                }
            }
            else return "";
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
