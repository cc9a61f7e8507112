/*
 * Brightness levels 0, 50 and 100; the callback handler only forwards keyboard brightness matching
 * one of FUNCTION_KEY_VALUES.
 */
using System.Collections.Generic;

namespace VelnoNo.Constants
{
    public static class KeyboardBrightness
    {
        public const int OFF = 0;
        public const int HALF = 50;
        public const int FULL = 100;

        public static readonly List<int> FUNCTION_KEY_VALUES = new List<int>()
        {
            OFF,
            HALF,
            FULL
        };
    }
}
