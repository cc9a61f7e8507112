using System;
using System.Windows.Data;

namespace UserPresenceMgr.Converters
{
	public class MinuteIntervalConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Value is in minutes; the fraction is dropped, so seconds are always zero: 75 gives
			// "1 h 15 min".
			if (!(value is double)) return ""; // Return empty string if passed value is not what we expect (as initialization value)

			double valueDouble = (double)value;
			// Convert TimeSpan to a elapsed hours, minutes and seconds
			TimeSpan timeSpan = new TimeSpan(0, (int)valueDouble, 0);

			string output = "";
			if (timeSpan.Hours > 0) output = timeSpan.Hours.ToString() + " h";
			if (timeSpan.Minutes > 0)
			{
				if (output.Length > 0) output += " ";
				output = output + timeSpan.Minutes.ToString() + " min";
			}
			if (timeSpan.Seconds > 0)
			{
				if (output.Length > 0) output += " ";
				output = output + timeSpan.Seconds.ToString() + " sec";
			}

			// Values of 0 or below, and days over 24 hours, show "0 min" when hours and minutes
			// are both zero, e.g. 1440.
			if (output.Length == 0) return "0 min";

			return output;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
