/*
 * Maps each US-layout physical key to the lighting position indices it covers. One static
 * dictionary is read by two GetIndicesForKey overloads; the int overload casts to PhysicalKeyUS
 * and defers to the enum overload. Most keys own a single index, but Enter and left Shift own
 * several, so callers should handle lists of any length. The table is filled once, when the class
 * is first used, and lookups never rebuild it.
 */
using System.Collections.Generic;

namespace MobileKeyboardLedMgr.Models.KeyMaps.US
{
    /// <summary>
    /// Unlike the ISO and JIS tables, no index here is listed under two keys. Enter alone owns 76
    /// and 77, and BACKSLASH takes 56 on the upper row.
    /// </summary>
    internal static class KeyMapUS
    {
        /// <summary>
        /// Left Shift spans 84, 85 and 86, and Enter spans 76 and 77. Indices such as 16–20, 34 or
        /// 37–41 belong to no key, so no lookup returns them. A duplicate key in this initializer
        /// makes Add throw during static setup, which fails the class on first use. Only the field
        /// reference is readonly; the dictionary and its lists stay mutable and are shared by every
        /// caller.
        /// </summary>
        public static readonly Dictionary<PhysicalKeyUS, List<int>> KeyMap = new Dictionary<PhysicalKeyUS, List<int>>
        {
            {PhysicalKeyUS.ESC, new List<int> {0}},
            {PhysicalKeyUS.F1, new List<int> {1}},
            {PhysicalKeyUS.F2, new List<int> {2}},
            {PhysicalKeyUS.F3, new List<int> {3}},
            {PhysicalKeyUS.F4, new List<int> {4}},
            {PhysicalKeyUS.F5, new List<int> {5}},
            {PhysicalKeyUS.F6, new List<int> {6}},
            {PhysicalKeyUS.F7, new List<int> {7}},
            {PhysicalKeyUS.F8, new List<int> {8}},
            {PhysicalKeyUS.F9, new List<int> {9}},
            {PhysicalKeyUS.F10, new List<int> {10}},
            {PhysicalKeyUS.F11, new List<int> {11}},
            {PhysicalKeyUS.F12, new List<int> {12}},
            {PhysicalKeyUS.INSERT, new List<int> {13}},
            {PhysicalKeyUS.SCRLK, new List<int> {14}},
            {PhysicalKeyUS.DEL, new List<int> {15}},
            {PhysicalKeyUS.TILDE, new List<int> {21}},
            {PhysicalKeyUS.ONE, new List<int> {22}},
            {PhysicalKeyUS.TWO, new List<int> {23}},
            {PhysicalKeyUS.THREE, new List<int> {24}},
            {PhysicalKeyUS.FOUR, new List<int> {25}},
            {PhysicalKeyUS.FIVE, new List<int> {26}},
            {PhysicalKeyUS.SIX, new List<int> {27}},
            {PhysicalKeyUS.SEVEN, new List<int> {28}},
            {PhysicalKeyUS.EIGHT, new List<int> {29}},
            {PhysicalKeyUS.NINE, new List<int> {30}},
            {PhysicalKeyUS.ZERO, new List<int> {31}},
            {PhysicalKeyUS.MINUS, new List<int> {32}},
            {PhysicalKeyUS.EQUALS, new List<int> {33}},
            {PhysicalKeyUS.BACKSPACE, new List<int> {35}},
            {PhysicalKeyUS.HOME, new List<int> {36}},
            {PhysicalKeyUS.TAB, new List<int> {42}},
            {PhysicalKeyUS.Q, new List<int> {44}},
            {PhysicalKeyUS.W, new List<int> {45}},
            {PhysicalKeyUS.E, new List<int> {46}},
            {PhysicalKeyUS.R, new List<int> {47}},
            {PhysicalKeyUS.T, new List<int> {48}},
            {PhysicalKeyUS.Y, new List<int> {49}},
            {PhysicalKeyUS.U, new List<int> {50}},
            {PhysicalKeyUS.I, new List<int> {51}},
            {PhysicalKeyUS.O, new List<int> {52}},
            {PhysicalKeyUS.P, new List<int> {53}},
            {PhysicalKeyUS.BRACKET_OPEN, new List<int> {54}},
            {PhysicalKeyUS.BRACKET_CLOSE, new List<int> {55}},
            {PhysicalKeyUS.BACKSLASH, new List<int> {56}},
            {PhysicalKeyUS.PAGE_UP, new List<int> {57}},
            {PhysicalKeyUS.CAPS, new List<int> {63}},
            {PhysicalKeyUS.A, new List<int> {65}},
            {PhysicalKeyUS.S, new List<int> {66}},
            {PhysicalKeyUS.D, new List<int> {67}},
            {PhysicalKeyUS.F, new List<int> {68}},
            {PhysicalKeyUS.G, new List<int> {69}},
            {PhysicalKeyUS.H, new List<int> {70}},
            {PhysicalKeyUS.J, new List<int> {71}},
            {PhysicalKeyUS.K, new List<int> {72}},
            {PhysicalKeyUS.L, new List<int> {73}},
            {PhysicalKeyUS.SEMICOLON, new List<int> {74}},
            {PhysicalKeyUS.QUOTE, new List<int> {75}},
            {PhysicalKeyUS.ENTER, new List<int> {76, 77}},
            {PhysicalKeyUS.PAGE_DOWN, new List<int> {78}},
            {PhysicalKeyUS.SHIFT_LEFT, new List<int> {84, 85, 86}},
            {PhysicalKeyUS.Z, new List<int> {87}},
            {PhysicalKeyUS.X, new List<int> {88}},
            {PhysicalKeyUS.C, new List<int> {89}},
            {PhysicalKeyUS.V, new List<int> {90}},
            {PhysicalKeyUS.B, new List<int> {91}},
            {PhysicalKeyUS.N, new List<int> {92}},
            {PhysicalKeyUS.M, new List<int> {93}},
            {PhysicalKeyUS.COMMA, new List<int> {94}},
            {PhysicalKeyUS.PERIOD, new List<int> {95}},
            {PhysicalKeyUS.SLASH, new List<int> {96}},
            {PhysicalKeyUS.SHIFT_RIGHT, new List<int> {97}},
            {PhysicalKeyUS.ARROW_UP, new List<int> {98}},
            {PhysicalKeyUS.END, new List<int> {99}},
            {PhysicalKeyUS.CTRL_LEFT, new List<int> {105}},
            {PhysicalKeyUS.FN, new List<int> {107}},
            {PhysicalKeyUS.WINDOWS, new List<int> {108}},
            {PhysicalKeyUS.ALT_LEFT, new List<int> {109}},
            {PhysicalKeyUS.SPACE, new List<int> {112}},
            {PhysicalKeyUS.ALT_RIGHT, new List<int> {115}},
            {PhysicalKeyUS.MENU, new List<int> {116}},
            {PhysicalKeyUS.CTRL_RIGHT, new List<int> {117}},
            {PhysicalKeyUS.ARROW_LEFT, new List<int> {118}},
            {PhysicalKeyUS.ARROW_DOWN, new List<int> {119}},
            {PhysicalKeyUS.ARROW_RIGHT, new List<int> {120}},
        };

        /// <summary>
        /// Returns the stored list itself, so a caller that edits it changes the map for all later
        /// lookups.
        /// </summary>
        public static List<int> GetIndicesForKey(PhysicalKeyUS key)
        {
            // The indexer throws KeyNotFoundException for any enum value that has no entry.
            return KeyMap[key];
        }

        /// <summary>
        /// Lets callers holding a raw numeric key id use the same table.
        /// </summary>
        public static List<int> GetIndicesForKey(int key)
        {
            // The cast never fails and does no range check. An int matching no mapped
            // PhysicalKeyUS throws in the indexer above. Example: (int)PhysicalKeyUS.ENTER returns
            // {76, 77}.
            return GetIndicesForKey((PhysicalKeyUS)key);
        }
    }
}
