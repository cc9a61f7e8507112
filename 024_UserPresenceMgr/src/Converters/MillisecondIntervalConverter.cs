/*
 * Formats a millisecond count, passed as a double, into a short duration text for a WPF binding,
 * with unit abbreviations looked up through ResourceDictionaryConverter.GetString. When hours and
 * minutes are both non-zero only those two are shown. Otherwise seconds are appended and returned
 * at once. Milliseconds appear only when nothing larger was written, and an empty result becomes
 * zero seconds.
 */
using Infrastructure.Converters;
using System;
using System.Data;
using System.Text;
using System.Windows.Data;

namespace UserPresenceMgr.Converters
{
	public class MillisecondIntervalConverter : IValueConverter
	{
        const string MIN_ABBR_KEY = "MinuteAbbr";
        const string SEC_ABBR_KEY = "SecondAbbr";
        const string MILLISECOND_ABBR_KEY = "MillisecondAbbr";
        const string HOUR_ABBR_KEY = "HourAbbr";

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (!(value is double)) return ""; // Return empty string if passed value is not what we expect (as initialization value)

			// The cast drops any fraction, and TimeSpan.Hours leaves out whole days, so 90,000,000
			// ms (25 hours) shows as 1 hour.
			double valueDouble = (double)value;
			// Convert TimeSpan to a elapsed hours, minutes and seconds
			TimeSpan timeSpan = new TimeSpan(0, 0, 0, 0, (int)valueDouble);

			string output = "";
			if (timeSpan.Hours > 0) 
				output = timeSpan.Hours.ToString() + " " + ResourceDictionaryConverter.GetString(HOUR_ABBR_KEY);
			if (timeSpan.Minutes > 0)
			{
				if (output.Length > 0) output += " ";
				output = output + timeSpan.Minutes.ToString() + " " + ResourceDictionaryConverter.GetString(MIN_ABBR_KEY);
			}
            // Example: 3,720,000 ms is 1 hour 2 minutes and returns here with no seconds.
            // 3,605,000 ms has zero minutes, so it falls through and adds 5 seconds.
            if (timeSpan.Hours > 0 && timeSpan.Minutes > 0)
            {
                return output;
            }

            if (timeSpan.Seconds > 0)
			{
				if (output.Length > 0) output += " ";
				output = output + timeSpan.Seconds.ToString() + " " + ResourceDictionaryConverter.GetString(SEC_ABBR_KEY);
                return output;
			}
            if (timeSpan.Milliseconds > 0 && output.Length == 0)
            {
                output = output + timeSpan.Milliseconds.ToString() + " " + ResourceDictionaryConverter.GetString(MILLISECOND_ABBR_KEY);
            }

			if (output.Length == 0) return "0 " + ResourceDictionaryConverter.GetString(SEC_ABBR_KEY);

            return output;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
