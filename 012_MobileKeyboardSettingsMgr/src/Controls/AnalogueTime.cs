/*
 * Represents a 12-hour clock time and converts it to a DigitalTime or to today's DateTime.
 * Equality, hashing and the < and > operators all compare the time's minutes since midnight.
 */
using System;

namespace MobileKeyboardSettingsMgr.Controls
{
    /// <summary>
    /// A time of day on the 12-hour clock: Hour 1 to 12, Minute, and AM or PM.
    /// </summary>
    public struct AnalogueTime : IEquatable<AnalogueTime>
    {
        public int Hour { get; }
        public int Minute { get; }
        public Meridiem Meridiem { get; }

        public AnalogueTime(int hour, int minute, Meridiem meridiem)
        {
            Hour = hour;
            Minute = minute;
            Meridiem = meridiem;
        }

        public DigitalTime ToDigitalTime()
        {
            // Hour % 12 turns 12 into 0, so 12:05 AM becomes 0:05 and 12:05 PM becomes 12:05,
            // while 3 PM gives 3 + 12 = 15.
            return new DigitalTime(Hour % 12 + (Meridiem == Meridiem.PM ? 12 : 0), Minute);
        }

        /// <summary>
        /// Today at this time.
        /// </summary>
        public DateTime ToDateTime()
        {
            DigitalTime time = ToDigitalTime();
            return DateTime.Today.AddHours(time.Hour).AddMinutes(time.Minute);
        }

        /// <summary>
        /// For example, 1:30 PM is 13 * 60 + 30 = 810.
        /// </summary>
        private int MinutesOfDay
        {
            get
            {
                DigitalTime time = ToDigitalTime();
                return time.Hour * 60 + time.Minute;
            }
        }

        /// <summary>
        /// Values that name the same minute of day are equal even when built differently; an Hour
        /// of 12 AM and an Hour of 0 AM both give 0.
        /// </summary>
        public bool Equals(AnalogueTime other) => MinutesOfDay == other.MinutesOfDay;

        public override bool Equals(object obj) => obj is AnalogueTime other && Equals(other);

        public override int GetHashCode() => MinutesOfDay;

        public static bool operator ==(AnalogueTime a, AnalogueTime b) => a.Equals(b);

        public static bool operator !=(AnalogueTime a, AnalogueTime b) => !a.Equals(b);

        public static bool operator <(AnalogueTime a, AnalogueTime b) => a.MinutesOfDay < b.MinutesOfDay;

        public static bool operator >(AnalogueTime a, AnalogueTime b) => a.MinutesOfDay > b.MinutesOfDay;
    }
}
