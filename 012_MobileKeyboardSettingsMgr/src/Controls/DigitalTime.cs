using System;
using System.ComponentModel;
using System.Globalization;

namespace MobileKeyboardSettingsMgr.Controls
{
    /// <summary>
    /// A time of day on the 24-hour clock (0:00 to 23:59). It reads and writes as "HH:mm", so a
    /// text box can edit it.
    /// </summary>
    [TypeConverter(typeof(DigitalTimeConverter))]
    public struct DigitalTime
    {
        public int Hour { get; }
        public int Minute { get; }

        public DigitalTime(int hour, int minute)
        {
            Hour = hour;
            Minute = minute;
        }

        /// <summary>
        /// 0:xx is 12:xx AM, 12:xx is 12:xx PM, 13:xx is 1:xx PM.
        /// </summary>
        public AnalogueTime ToAnalogueTime()
        {
            int hour = Hour % 12 == 0 ? 12 : Hour % 12;
            return new AnalogueTime(hour, Minute, Hour < 12 ? Meridiem.AM : Meridiem.PM);
        }

        public override string ToString()
        {
            return Hour.ToString("00") + ":" + Minute.ToString("00");
        }
    }

    public class DigitalTimeConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string text)
            {
                DateTime time = DateTime.ParseExact(text.Trim(), "H:mm", CultureInfo.InvariantCulture);
                return new DigitalTime(time.Hour, time.Minute);
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
