using System;
using System.Collections.Generic;
using MobileKeyboardLedMgr.Models.KeyMaps.ISO;
using MobileKeyboardLedMgr.Models.KeyMaps.JIS;
using MobileKeyboardLedMgr.Models.KeyMaps.US;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Models
{
    /// <summary>
    /// Key geometry of each keyboard the service reports. A key id is the key's position in its
    /// layout (PhysicalKeyUS, PhysicalKeyIso, PhysicalKeyJis), counted row by row from ESC, so the
    /// ids of a keyboard run 0..n-1 without gaps. KEY85 is the US layout, KEY87 ISO and KEY88 JIS;
    /// any other value is treated as US.
    /// </summary>
    public static class KeyboardCapabilities
    {
        public const int ROW_COUNT = 6;

        // First key id of each row; a row ends where the next one starts.
        private static readonly int[] US_ROW_STARTS = { 0, 16, 31, 46, 60, 74, 85 };
        private static readonly int[] ISO_ROW_STARTS = { 0, 16, 31, 46, 61, 76, 87 };
        private static readonly int[] JIS_ROW_STARTS = { 0, 16, 32, 47, 62, 77, 88 };

        private static int[] RowStarts(RGBKeyboardCapabilities keyboardType)
        {
            switch (keyboardType)
            {
                case RGBKeyboardCapabilities.KEY87: return ISO_ROW_STARTS;
                case RGBKeyboardCapabilities.KEY88: return JIS_ROW_STARTS;
                default: return US_ROW_STARTS;
            }
        }

        public static int GetKeyCount(RGBKeyboardCapabilities keyboardType)
        {
            return RowStarts(keyboardType)[ROW_COUNT];
        }

        public static int GetFirstKeyInRow(RGBKeyboardCapabilities keyboardType, int row)
        {
            return RowStarts(keyboardType)[row];
        }

        public static int GetLastKeyInRow(RGBKeyboardCapabilities keyboardType, int row)
        {
            return RowStarts(keyboardType)[row + 1] - 1;
        }

        /// <summary>
        /// The key at the given position of a row, counted from the row's left end when isLeft is
        /// true and from its right end otherwise (position 0 is the end key).
        /// </summary>
        public static int GetKeyFromRowPosition(RGBKeyboardCapabilities keyboardType, int row, int position, bool isLeft)
        {
            return isLeft ? GetFirstKeyInRow(keyboardType, row) + position : GetLastKeyInRow(keyboardType, row) - position;
        }

        /// <summary>
        /// Keys that span two rows: the key in the upper row maps to the ids of its lower parts,
        /// which always show the upper key's colour. Only the ISO and JIS Enter keys do so.
        /// </summary>
        public static Dictionary<int, List<int>> GetMultiRowKeys(RGBKeyboardCapabilities keyboardType)
        {
            switch (keyboardType)
            {
                case RGBKeyboardCapabilities.KEY87:
                    return new Dictionary<int, List<int>>() { { (int)PhysicalKeyIso.ENTER, new List<int>() { (int)PhysicalKeyIso.ENTER_SECOND_ROW } } };
                case RGBKeyboardCapabilities.KEY88:
                    return new Dictionary<int, List<int>>() { { (int)PhysicalKeyJis.ENTER, new List<int>() { (int)PhysicalKeyJis.ENTER_SECOND_ROW } } };
                default:
                    return new Dictionary<int, List<int>>();
            }
        }

        /// <summary>
        /// The keyboard LEDs that light a key, from the key map of the keyboard's layout.
        /// </summary>
        public static List<int> GetLedIndices(RGBKeyboardCapabilities keyboardType, int keyId)
        {
            switch (keyboardType)
            {
                case RGBKeyboardCapabilities.KEY87: return KeyMapIso.GetIndicesForKey(keyId);
                case RGBKeyboardCapabilities.KEY88: return KeyMapJis.GetIndicesForKey(keyId);
                default: return KeyMapUS.GetIndicesForKey(keyId);
            }
        }

        /// <summary>
        /// Number of LEDs the keyboard takes colours for: one past the highest LED of its key map.
        /// </summary>
        public static int GetLedCount(RGBKeyboardCapabilities keyboardType)
        {
            int max = 0;
            for (int keyId = 0; keyId < GetKeyCount(keyboardType); keyId++)
                foreach (int led in GetLedIndices(keyboardType, keyId))
                    max = Math.Max(max, led);
            return max + 1;
        }

        /// <summary>
        /// Key names of the layout, in key id order.
        /// </summary>
        public static string[] GetKeyNames(RGBKeyboardCapabilities keyboardType)
        {
            switch (keyboardType)
            {
                case RGBKeyboardCapabilities.KEY87: return Enum.GetNames(typeof(PhysicalKeyIso));
                case RGBKeyboardCapabilities.KEY88: return Enum.GetNames(typeof(PhysicalKeyJis));
                default: return Enum.GetNames(typeof(PhysicalKeyUS));
            }
        }
    }
}
