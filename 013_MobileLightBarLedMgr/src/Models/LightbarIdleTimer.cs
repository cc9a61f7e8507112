using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using VelnoNo.NorrevanService;

namespace MobileLightBarLedMgr.Models
{
    /// <summary>
    /// The idle-timer texts the settings manager offers ("30 seconds", "5 minutes", "Off") and the
    /// seconds the service takes, kept free of WPF types. The unit texts come from the string
    /// dictionary, so users who change language get their own.
    /// </summary>
    public class LightbarIdleTimer
    {
        private static readonly int IDLE_MAX_INT = (int)TimeSpan.FromHours(5).TotalSeconds;

        // intervals of time for timer, in seconds
        private static readonly int ONE_SECOND = (int)TimeSpan.FromSeconds(1).TotalSeconds;
        private static readonly int ONE_MINUTE = (int)TimeSpan.FromMinutes(1).TotalSeconds;
        private static readonly int TWO_MINUTES = (int)TimeSpan.FromMinutes(2).TotalSeconds;
        private static readonly int ONE_HOUR = (int)TimeSpan.FromHours(1).TotalSeconds;
        private static readonly int TWO_HOURS = (int)TimeSpan.FromHours(2).TotalSeconds;

        private readonly string SECOND_CONST;
        private readonly string SECONDS_CONST;
        private readonly string MINUTE_CONST;
        private readonly string MINUTES_CONST;
        private readonly string HOUR_CONST;
        private readonly string HOURS_CONST;
        private readonly string OFF_CONST;

        public LightbarIdleTimer(string second, string seconds, string minute, string minutes, string hour, string hours, string off)
        {
            SECOND_CONST = second;
            SECONDS_CONST = seconds;
            MINUTE_CONST = minute;
            MINUTES_CONST = minutes;
            HOUR_CONST = hour;
            HOURS_CONST = hours;
            OFF_CONST = off;
        }

        /// <summary>
        /// Converts the list of integers to a list of readable strings.
        /// </summary>
        public ObservableCollection<string> Options(IEnumerable<int> coll)
        {
            ObservableCollection<string> options = new ObservableCollection<string>();
            foreach (int option in coll)
            {
                // Only values from 0 up to (but not including) five hours are offered. Negative or
                // larger custom entries are dropped silently.
                if (option >= 0 && option < IDLE_MAX_INT)
                    options.Add(SecondsToTimerString(option));
            }
            return options;
        }

        /// <summary>
        /// Timer values from the service or defaults that are not already offered are appended
        /// (through onUiThread, because a handler can be called from the event aggregator off the
        /// UI thread), then the list is returned rebuilt in ascending seconds order.
        /// </summary>
        public ObservableCollection<string> AddTimers(ObservableCollection<string> options, int acSecs, int dcSecs, Action<Action> onUiThread)
        {
            if (!options.Contains(SecondsToTimerString(acSecs)))
            {
                onUiThread(() =>
                {
                    options.Add(SecondsToTimerString(acSecs));
                });
            }

            if (!options.Contains(SecondsToTimerString(dcSecs)))
            {
                onUiThread(() =>
                {
                    options.Add(SecondsToTimerString(dcSecs));
                });
            }

            return new ObservableCollection<string>(options.OrderBy(i => TimerStringToSeconds(i)));
        }

        /// <summary>
        /// Matching uses Contains rather than equality, so the first entry whose text contains the
        /// target wins. For example, searching for "1 hour" also matches "1 hours", if present.
        /// </summary>
        public string Find(IEnumerable<string> options, int seconds)
        {
            return options.FirstOrDefault(x => x.Contains(SecondsToTimerString(seconds)));
        }

        public void SendIdleTimerToSdk(INorrevanService client, string timerValue, bool isAcTimer)
        {
            // OFF_CONST is handled explicitly because TimerStringToSeconds would return 0 for it
            // anyway; either way the hardware receives 0.
            if (timerValue.Equals(OFF_CONST))
                client.SetLightBarIdleTimerValue(0, isAcTimer);
            else
                client.SetLightBarIdleTimerValue(TimerStringToSeconds(timerValue), isAcTimer);
        }

        public string SecondsToTimerString(int seconds)
        {
            // Values of 0 or below show as off. Between one and two minutes, and between one and
            // two hours, the singular unit is used with integer division, so 90 seconds shows as
            // "1 minute" and 5400 seconds as "1 hour". Seconds that are not a whole unit are lost
            // when converting back.
            if (seconds <= 0)
                return OFF_CONST;
            else if (seconds == ONE_SECOND)
                return ONE_SECOND.ToString() + SECOND_CONST;
            else if (seconds < ONE_MINUTE)
                return seconds.ToString() + SECONDS_CONST;
            else if (seconds >= ONE_MINUTE && seconds < TWO_MINUTES)
                return (seconds / ONE_MINUTE).ToString() + MINUTE_CONST;
            else if (seconds >= ONE_MINUTE && seconds < ONE_HOUR)
                return (seconds / ONE_MINUTE).ToString() + MINUTES_CONST;
            else if (seconds >= ONE_HOUR && seconds < TWO_HOURS)
                return (seconds / ONE_HOUR).ToString() + HOUR_CONST;
            else
                return (seconds / ONE_HOUR).ToString() + HOURS_CONST;
        }

        public int TimerStringToSeconds(string timerString)
        {
            // The plural unit is tested before the singular, because the singular text may be
            // contained inside the plural. "5 minutes" must match MINUTES_CONST before
            // MINUTE_CONST would return 60. Strings that match no unit return -1, which sorts
            // first in AddTimers.
            if (timerString.Equals(OFF_CONST))
                return 0;
            else if (timerString.Contains(SECONDS_CONST))
                return GetInt(timerString);
            else if (timerString.Contains(SECOND_CONST))
                return ONE_SECOND;
            else if (timerString.Contains(MINUTES_CONST))
                return GetInt(timerString) * ONE_MINUTE;
            else if (timerString.Contains(MINUTE_CONST))
                return ONE_MINUTE;
            else if (timerString.Contains(HOURS_CONST))
                return GetInt(timerString) * ONE_HOUR;
            else if (timerString.Contains(HOUR_CONST))
                return ONE_HOUR;
            else
                return -1;
        }

        // gets an int from a string (ie: 10 hours or a decimal in a string) in ex. "16.3 hours" it will return 16
        private int GetInt(string str)
        {
            // Collects only the leading digits and parses them at the first non-digit character,
            // so "16.3 hours" stops at '.' and returns 16. A string that starts with a non-digit
            // makes int.Parse receive an empty string and throw.
            string intStr = "";

            for (int i = 0; i < str.Length; ++i)
            {
                if (char.IsDigit(str[i]))
                    intStr += str[i];
                else
                    return int.Parse(intStr);
            }

            // This is reached only when every character is a digit, for example "30" with no unit,
            // and then -1 is returned instead of the number.
            return -1;
        }
    }
}
