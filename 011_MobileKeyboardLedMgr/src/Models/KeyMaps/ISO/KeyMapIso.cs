/*
 * Translates ISO-layout physical keys into the index numbers of the lighting positions each key
 * covers. One static dictionary holds the whole mapping, and both lookup methods end in the same
 * read; the int overload first casts its argument to PhysicalKeyIso. A key may own more than one
 * index, and two keys may report the same indices. Callers should therefore expect lists of one or
 * more numbers and should not treat an index as belonging to a single key. The table is built
 * once, when the class is first used.
 */
using System.Collections.Generic;

namespace MobileKeyboardLedMgr.Models.KeyMaps.ISO
{
    /// <summary>
    /// Compared with the US table, HASH sits at 76, BACKSLASH moves to 86, Enter spans 56 and 77,
    /// and left Shift covers only 84 and 85.
    /// </summary>
    internal static class KeyMapIso
    {
        /// <summary>
        /// ENTER and ENTER_SECOND_ROW both map to {56, 77}, so coloring either one sets both
        /// indices; each entry holds its own List with equal contents. Indices such as 16–20, 34 or
        /// 37–41 belong to no key, so no lookup returns them. Adding a key twice makes the
        /// initializer's Add throw during static setup, which fails the class on first use. Only
        /// the field reference is readonly; the dictionary and its lists stay mutable and are
        /// shared by every caller.
        /// </summary>
        public static readonly Dictionary<PhysicalKeyIso, List<int>> KeyMap = new Dictionary<PhysicalKeyIso, List<int>>
        {
            {PhysicalKeyIso.ESC, new List<int> {0}},
            {PhysicalKeyIso.F1, new List<int> {1}},
            {PhysicalKeyIso.F2, new List<int> {2}},
            {PhysicalKeyIso.F3, new List<int> {3}},
            {PhysicalKeyIso.F4, new List<int> {4}},
            {PhysicalKeyIso.F5, new List<int> {5}},
            {PhysicalKeyIso.F6, new List<int> {6}},
            {PhysicalKeyIso.F7, new List<int> {7}},
            {PhysicalKeyIso.F8, new List<int> {8}},
            {PhysicalKeyIso.F9, new List<int> {9}},
            {PhysicalKeyIso.F10, new List<int> {10}},
            {PhysicalKeyIso.F11, new List<int> {11}},
            {PhysicalKeyIso.F12, new List<int> {12}},
            {PhysicalKeyIso.INSERT, new List<int> {13}},
            {PhysicalKeyIso.SCRLK, new List<int> {14}},
            {PhysicalKeyIso.DEL, new List<int> {15}},
            {PhysicalKeyIso.TILDE, new List<int> {21}},
            {PhysicalKeyIso.ONE, new List<int> {22}},
            {PhysicalKeyIso.TWO, new List<int> {23}},
            {PhysicalKeyIso.THREE, new List<int> {24}},
            {PhysicalKeyIso.FOUR, new List<int> {25}},
            {PhysicalKeyIso.FIVE, new List<int> {26}},
            {PhysicalKeyIso.SIX, new List<int> {27}},
            {PhysicalKeyIso.SEVEN, new List<int> {28}},
            {PhysicalKeyIso.EIGHT, new List<int> {29}},
            {PhysicalKeyIso.NINE, new List<int> {30}},
            {PhysicalKeyIso.ZERO, new List<int> {31}},
            {PhysicalKeyIso.MINUS, new List<int> {32}},
            {PhysicalKeyIso.EQUALS, new List<int> {33}},
            {PhysicalKeyIso.BACKSPACE, new List<int> {35}},
            {PhysicalKeyIso.HOME, new List<int> {36}},
            {PhysicalKeyIso.TAB, new List<int> {42}},
            {PhysicalKeyIso.Q, new List<int> {44}},
            {PhysicalKeyIso.W, new List<int> {45}},
            {PhysicalKeyIso.E, new List<int> {46}},
            {PhysicalKeyIso.R, new List<int> {47}},
            {PhysicalKeyIso.T, new List<int> {48}},
            {PhysicalKeyIso.Y, new List<int> {49}},
            {PhysicalKeyIso.U, new List<int> {50}},
            {PhysicalKeyIso.I, new List<int> {51}},
            {PhysicalKeyIso.O, new List<int> {52}},
            {PhysicalKeyIso.P, new List<int> {53}},
            {PhysicalKeyIso.BRACKET_OPEN, new List<int> {54}},
            {PhysicalKeyIso.BRACKET_CLOSE, new List<int> {55}},
            {PhysicalKeyIso.ENTER, new List<int> {56, 77}},
            {PhysicalKeyIso.PAGE_UP, new List<int> {57}},
            {PhysicalKeyIso.CAPS, new List<int> {63}},
            {PhysicalKeyIso.A, new List<int> {65}},
            {PhysicalKeyIso.S, new List<int> {66}},
            {PhysicalKeyIso.D, new List<int> {67}},
            {PhysicalKeyIso.F, new List<int> {68}},
            {PhysicalKeyIso.G, new List<int> {69}},
            {PhysicalKeyIso.H, new List<int> {70}},
            {PhysicalKeyIso.J, new List<int> {71}},
            {PhysicalKeyIso.K, new List<int> {72}},
            {PhysicalKeyIso.L, new List<int> {73}},
            {PhysicalKeyIso.SEMICOLON, new List<int> {74}},
            {PhysicalKeyIso.QUOTE, new List<int> {75}},
            {PhysicalKeyIso.HASH, new List<int> {76}},
            {PhysicalKeyIso.ENTER_SECOND_ROW, new List<int> {56, 77}},
            {PhysicalKeyIso.PAGE_DOWN, new List<int> {78}},
            {PhysicalKeyIso.SHIFT_LEFT, new List<int> {84, 85}},
            {PhysicalKeyIso.BACKSLASH, new List<int> {86}},
            {PhysicalKeyIso.Z, new List<int> {87}},
            {PhysicalKeyIso.X, new List<int> {88}},
            {PhysicalKeyIso.C, new List<int> {89}},
            {PhysicalKeyIso.V, new List<int> {90}},
            {PhysicalKeyIso.B, new List<int> {91}},
            {PhysicalKeyIso.N, new List<int> {92}},
            {PhysicalKeyIso.M, new List<int> {93}},
            {PhysicalKeyIso.COMMA, new List<int> {94}},
            {PhysicalKeyIso.PERIOD, new List<int> {95}},
            {PhysicalKeyIso.SLASH, new List<int> {96}},
            {PhysicalKeyIso.SHIFT_RIGHT, new List<int> {97}},
            {PhysicalKeyIso.ARROW_UP, new List<int> {98}},
            {PhysicalKeyIso.END, new List<int> {99}},
            {PhysicalKeyIso.CTRL_LEFT, new List<int> {105}},
            {PhysicalKeyIso.FN, new List<int> {107}},
            {PhysicalKeyIso.WINDOWS, new List<int> {108}},
            {PhysicalKeyIso.ALT_LEFT, new List<int> {109}},
            {PhysicalKeyIso.SPACE, new List<int> {112}},
            {PhysicalKeyIso.ALT_RIGHT, new List<int> {115}},
            {PhysicalKeyIso.MENU, new List<int> {116}},
            {PhysicalKeyIso.CTRL_RIGHT, new List<int> {117}},
            {PhysicalKeyIso.ARROW_LEFT, new List<int> {118}},
            {PhysicalKeyIso.ARROW_DOWN, new List<int> {119}},
            {PhysicalKeyIso.ARROW_RIGHT, new List<int> {120}},
        };

        /// <summary>
        /// Returns the stored list itself, so a caller that changes it changes the map for every
        /// later lookup.
        /// </summary>
        public static List<int> GetIndicesForKey(PhysicalKeyIso key)
        {
            // The indexer throws KeyNotFoundException for any enum value that has no entry in the
            // table.
            return KeyMap[key];
        }

        /// <summary>
        /// Lets callers holding a raw numeric key id use the same table.
        /// </summary>
        public static List<int> GetIndicesForKey(int key)
        {
            // The cast never fails and does no range check. An int that matches no mapped
            // PhysicalKeyIso reaches the indexer above and throws there. Example: passing
            // (int)PhysicalKeyIso.HASH returns {76}.
            return GetIndicesForKey((PhysicalKeyIso)key);
        }
    }
}
