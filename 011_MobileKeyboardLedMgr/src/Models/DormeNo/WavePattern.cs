using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using MobileKeyboardLedMgr.Models.Profiles;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Models.DormeNo
{
    /// <summary>
    /// Provides methods to generate a DormeNo compatible keyboard wave pattern with the given base color.
    /// </summary>
    internal static class WavePattern
    {
        #region Private Methods

        /// <summary>
        /// Gets a complete wave pattern with the given colors that will spread along the keyboard in the given direction.
        /// </summary>
        /// <param name="keyboardType">The RGB keyboard capabilities.</param>
        /// <param name="colors">The list of wave colors.</param>
        /// <param name="direction">The direction of the wave pattern.</param>
        /// <returns>
        /// An observable generic collection of keyfills.
        /// </returns>
        internal static ObservableCollection<KeyColorData> Generate(
            RGBKeyboardCapabilities keyboardType,
            SortedList<int, Color> colors,
            RGBKeyboardDirection direction)
        {
            var keyfills = new ObservableCollection<KeyColorData>();
            // SortedList keeps its values in ascending key order, so the wave uses the colors in
            // the order of their keys.
            var colorList = colors.Values.ToList();

            // Right and Left build the same key colors here. Up and Down do the same.
            switch (direction)
            {
                case RGBKeyboardDirection.Right:
                case RGBKeyboardDirection.Left:
                {
                    // Rows 0 to 4 are linear and are split evenly. Row 5 is irregular and is
                    // colored from a fixed map afterwards.
                    for (var row = 0; row < 5; row++)
                    {
                        var firstKeyPos = KeyboardCapabilities.GetFirstKeyInRow(keyboardType, row);
                        var lastKeyPos = KeyboardCapabilities.GetLastKeyInRow(keyboardType, row);
                        keyfills.AddRange(GenerateRightAndLeftWaveRow(colorList, firstKeyPos, lastKeyPos));
                    }

                    // The final row takes its colors from the keyfills already built. The map
                    // values are used as indices into this collection, so rows 0 to 4 must be
                    // added first and in row order.
                    keyfills.AddRange(
                        GenerateRightAndLeftWaveFinalRow(
                            keyboardType,
                                KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 5),
                                KeyboardCapabilities.GetLastKeyInRow(keyboardType, 5),
                            keyfills));

                    break;
                }

                case RGBKeyboardDirection.Up:
                case RGBKeyboardDirection.Down:
                {
                    keyfills.AddRange(GenerateUpAndDownWaveRows(keyboardType, colorList));
                    break;
                }

                default:
                {
                    break;
                }
            }

            // Every branch passes its result through UpdateMultiRowKeys. A direction that matches
            // no case reaches it with an empty collection.
            return PresetPatternsKC.UpdateMultiRowKeys(keyboardType, keyfills);
        }

        /// <summary>
        /// Generates a perfect Left and Right wave row with the given nummber of colors.
        /// </summary>
        /// <param name="colors">The list of wave colors.</param>
        /// <param name="startIndex">Starting key position.</param>
        /// <param name="endIndex">Ending key position.</param>
        /// <returns>
        /// An observable generic collection of keyfills.
        /// </returns>
        private static ObservableCollection<KeyColorData> GenerateRightAndLeftWaveRow(
            List<Color> colors,
            int startIndex,
            int endIndex)
        {
            var keyfills = new ObservableCollection<KeyColorData>();
            // Worked example: 16 keys and 3 colors give result 5 and remainder 16 % 15 = 1. The
            // first color covers 6 keys and the other two cover 5 each.
            var numberOfKeys = endIndex - startIndex + 1;
            var result = (int)Math.Floor((double)numberOfKeys / colors.Count);
            // The remainder is always smaller than the number of colors, so each extra key goes to
            // a different color, starting with the first.
            var remainder = numberOfKeys % (result * colors.Count);
            var currentKeyPosition = startIndex;

            // Each color fills one contiguous block, so the blocks follow the color order along
            // the row.
            foreach (var color in colors)
            {
                for (var count = result; count > 0; count--)
                {
                    keyfills.Add(new KeyColorData(currentKeyPosition, color, true));
                    currentKeyPosition++;
                }

                // The extra key goes right after this color's block, which keeps the block
                // contiguous.
                if (remainder > 0)
                {
                    keyfills.Add(new KeyColorData(currentKeyPosition, color, true));
                    remainder--;
                    currentKeyPosition++;
                }
            }

            return keyfills;
        }

        /// <summary>
        /// Generate a DormeNo keyboard compatible wave correctly spaced out along the final row.
        /// </summary>
        /// <param name="keyboardType">The RGB keyboard capabilities.</param>
        /// <param name="startIndex">Starting key position.</param>
        /// <param name="endIndex">Ending key position.</param>
        /// <param name="existingKeys">The set of existing keyfills that will be used to source the colors for the wave.</param>
        /// <returns>
        /// An observable generic collection of keyfills.
        /// </returns>
        private static ObservableCollection<KeyColorData> GenerateRightAndLeftWaveFinalRow(
                RGBKeyboardCapabilities keyboardType,
                int startIndex,
                int endIndex,
                ObservableCollection<KeyColorData> existingKeys
            )
        {
            var keyfills = new ObservableCollection<KeyColorData>();

            // Keys with no entry in this map get no keyfill for the final row.
            var keyPosColorPosMap = RightAndLeftWaveFinalRowKeyColorMap(keyboardType);

            for (var x = startIndex; x <= endIndex; x++)
            {
                if (keyPosColorPosMap.ContainsKey(x))
                {
                    var colorPos = keyPosColorPosMap[x];
                    // The color comes from the keyfill at list index colorPos, not from the key
                    // whose position equals colorPos.
                    keyfills.Add(new KeyColorData(x, existingKeys[colorPos].SelectedColor, true));
                }
            }

            return keyfills;
        }

        /// <summary>
        /// Generate a perfect DormeNo keyboard compatible wave row with the given number of colors.
        /// Keys that can not be evenly spaced out will be colored using the next or previous available color and spaced out.
        /// </summary>
        /// <param name="keyboardType">The RGB keyboard capabilities.</param>
        /// <param name="colors">The list of wave colors.</param>
        /// <returns>
        /// An observable generic collection of keyfills.
        /// </returns>
        private static ObservableCollection<KeyColorData> GenerateUpAndDownWaveRows(
            RGBKeyboardCapabilities keyboardType,
            List<Color> colors)
        {
            var keyfills = new ObservableCollection<KeyColorData>();

            // There are only six rows, so any colors beyond the first six are ignored.
            var maxWaveColors = colors.Take(KeyboardCapabilities.ROW_COUNT).ToList();
            // Worked example: 4 colors give result 1 and remainder 6 % 4 = 2. Color 1 covers rows
            // 0 and 1, color 2 covers rows 2 and 3, and colors 3 and 4 cover rows 4 and 5. With 5
            // colors, the remainder is 1 and only color 1 covers two rows.
            var result = (int)Math.Floor((double)KeyboardCapabilities.ROW_COUNT / maxWaveColors.Count);
            var remainder = KeyboardCapabilities.ROW_COUNT % (result * maxWaveColors.Count);
            // nextKeyPos tracks the first key of the next row to fill. Starting at 0 assumes row 0
            // begins at key 0; otherwise the first branch never matches.
            var nextKeyPos = 0;

            foreach (var color in maxWaveColors)
            {
                for (var count = result; count > 0; count--)
                {
                    // The branches identify rows by their first key, so the rows must start at
                    // different positions for exactly one branch to match.
                    if (nextKeyPos == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0))
                    {
                        keyfills.AddRange(
                            MonocolorPattern.GenerateRow(
                                color,
                                KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0),
                                KeyboardCapabilities.GetLastKeyInRow(keyboardType, 0),
                                true));
                        nextKeyPos = KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 1);
                    }
                    else if (nextKeyPos == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 1))
                    {
                        keyfills.AddRange(
                            MonocolorPattern.GenerateRow(
                                color,
                                KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 1),
                                KeyboardCapabilities.GetLastKeyInRow(keyboardType, 1),
                                true));
                        nextKeyPos = KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 2);
                    }
                    else if (nextKeyPos == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 2))
                    {
                        keyfills.AddRange(
                            MonocolorPattern.GenerateRow(
                                color,
                                KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 2),
                                KeyboardCapabilities.GetLastKeyInRow(keyboardType, 2),
                                true));
                        nextKeyPos = KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 3);
                    }
                    else if (nextKeyPos == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 3))
                    {
                        keyfills.AddRange(
                            MonocolorPattern.GenerateRow(
                                color,
                                KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 3),
                                KeyboardCapabilities.GetLastKeyInRow(keyboardType, 3),
                                true));
                        nextKeyPos = KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 4);
                    }
                    else if (nextKeyPos == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 4))
                    {
                        keyfills.AddRange(
                            MonocolorPattern.GenerateRow(
                                color,
                                KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 4),
                                KeyboardCapabilities.GetLastKeyInRow(keyboardType, 4),
                                true));
                        nextKeyPos = KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 5);
                    }
                    else if (nextKeyPos == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 5))
                    {
                        // Row 5 is the last row, so nextKeyPos is not advanced. Any further pass
                        // for it adds nothing.
                        keyfills.AddRange(
                            MonocolorPattern.GenerateRow(
                                color,
                                KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 5),
                                KeyboardCapabilities.GetLastKeyInRow(keyboardType, 5),
                                true));
                    }
                }

                // The remainder can only be 1 or 2 (with 5 or 4 colors). In those cases the extra
                // row always falls on row 1 or row 3, so only those two starting points are
                // checked.
                if (remainder > 0)
                {
                    if (nextKeyPos == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 1))
                    {
                        keyfills.AddRange(
                            MonocolorPattern.GenerateRow(
                                color,
                                KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 1),
                                KeyboardCapabilities.GetLastKeyInRow(keyboardType, 1),
                                true));
                        nextKeyPos = KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 2);
                    }
                    else if (nextKeyPos == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 3))
                    {
                        keyfills.AddRange(
                            MonocolorPattern.GenerateRow(
                                color,
                                KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 3),
                                KeyboardCapabilities.GetLastKeyInRow(keyboardType, 3),
                                true));
                        nextKeyPos = KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 4);
                    }
                    // The counter drops even when no branch matches, so an extra row is given at
                    // most once per color.
                    remainder--;
                }
            }

            return keyfills;
        }

        /// <summary>
        /// The final row in a DormeNo keyboard is not linear and therefore requires hard-coding which
        /// color a key position will get in this wave pattern.
        /// </summary>
        /// <param name="keyboardType">The keyboard type.</param>
        /// <returns>
        /// Mapping of a key position to a color position that can be used to generate a Left or Right wave pattern on the final row.
        /// </returns>
        private static Dictionary<int, int> RightAndLeftWaveFinalRowKeyColorMap(RGBKeyboardCapabilities keyboardType)
        {
            // Each model has its own bottom-row layout. The map pairs a final-row key position
            // with the index of an upper-row keyfill whose color it copies.
            switch (keyboardType)
            {
                case RGBKeyboardCapabilities.KEY85:
                {
                    return new Dictionary<int, int>
                    {
                        { 74, 60 },
                        { 75, 47 },
                        { 76, 61 },
                        { 77, 62 },
                        { 78, 65 },
                        { 79, 68 },
                        { 80, 69 },
                        { 81, 70 },
                        { 82, 71 },
                        { 83, 72 },
                        { 84, 73 },
                    };
                }

                case RGBKeyboardCapabilities.KEY87:
                {
                    return new Dictionary<int, int>
                    {
                        { 76, 61 },
                        { 77, 47 },
                        { 78, 63 },
                        { 79, 64 },
                        { 80, 67 },
                        { 81, 70 },
                        { 82, 71 },
                        { 83, 72 },
                        { 84, 73 },
                        { 85, 74 },
                        { 86, 75 },
                    };
                }

                case RGBKeyboardCapabilities.KEY88:
                {
                    return new Dictionary<int, int>
                    {
                        { 77, 62 },
                        { 78, 63 },
                        { 79, 48 },
                        { 80, 64 },
                        { 81, 67 },
                        { 82, 70 },
                        { 83, 71 },
                        { 84, 72 },
                        { 85, 74 },
                        { 86, 75 },
                        { 87, 76 },
                    };
                }
            }

            // Keyboard types not listed get an empty map, which leaves the final row without any
            // keyfills in a Left or Right wave.
            return new Dictionary<int, int>();
        }
        #endregion
    }
}
