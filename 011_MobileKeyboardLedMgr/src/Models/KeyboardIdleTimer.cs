using System.Collections.Generic;

namespace MobileKeyboardLedMgr.Models
{
    /// <summary>
    /// The idle timer slider works in ticks; each tick stands for one of these timeouts in seconds.
    /// 0 seconds means the timer is off.
    /// </summary>
    public static class KeyboardIdleTimer
    {
        public static readonly List<int> IDLE_TIMER_SECONDS = new List<int>() { 0, 5, 10, 15, 30, 45, 60, 120, 300, 600, 1800, 3600, 7200, 10800 };

        public static int MinTick => 0;
        public static int MaxTick => IDLE_TIMER_SECONDS.Count - 1;

        /// <summary>
        /// A tick outside the slider range is clamped to its nearest end.
        /// </summary>
        public static int ConvertIdleTimerToSeconds(int tick)
        {
            if (tick < MinTick) tick = MinTick;
            if (tick > MaxTick) tick = MaxTick;
            return IDLE_TIMER_SECONDS[tick];
        }

        /// <summary>
        /// Seconds between two ticks give the lower tick, so a timeout is never made longer.
        /// </summary>
        public static int ConvertSecondsToIdleTImer(int seconds)
        {
            int tick = MinTick;
            for (int i = 0; i < IDLE_TIMER_SECONDS.Count; i++)
            {
                if (IDLE_TIMER_SECONDS[i] <= seconds)
                    tick = i;
            }
            return tick;
        }
    }
}
