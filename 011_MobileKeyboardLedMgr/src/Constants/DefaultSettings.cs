/*
 * Holds the fallback keyboard lighting values: effect, behavior direction and effect, speed, AC
 * and DC brightness, and AC and DC idle timers.
 */
using MobileKeyboardLedMgr.Models;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Constants
{
    public static class DefaultSettings
    {
        public const string EFFECT = "Monocolor";
        public const bool PROJECT_AURORA_ENABLED = false;

        public const int BRIGHTNESS_AC = 100;
        public const int BRIGHTNESS_DC = 50;

        /// <summary>
        /// The _VAL fields are computed once, at type initialization, from the second counts below.
        /// Those counts are consts inlined at compile time, so being declared later does not leave
        /// these reading 0.
        /// </summary>
        public static readonly int IDLE_TIMER_AC_VAL = KeyboardIdleTimer.ConvertSecondsToIdleTImer(IDLE_TIMER_AC_SEC);
        public static readonly int IDLE_TIMER_DC_VAL = KeyboardIdleTimer.ConvertSecondsToIdleTImer(IDLE_TIMER_DC_SEC);

        public const int IDLE_TIMER_AC_SEC = 0;
        public const int IDLE_TIMER_DC_SEC = 30;

        public const int SPEED = 5;

        public const int SPEED_UNSUPPORTED = 0;

        public const string BEHAVIOR_DIRECTION = "Right";
        public const RGBKeyboardDirection BEHAVIOR_DIRECTION_WAVE = RGBKeyboardDirection.Right;
        public const string BEHAVIOR_EFFECT = "Auto";
    }
}
