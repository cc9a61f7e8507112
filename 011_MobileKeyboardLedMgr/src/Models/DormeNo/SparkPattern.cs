/*
 * Builds a static spark layout for a keyboard. Every key starts dim gray, then up to four
 * seven-key clusters are painted in colours picked from the caller's list, and the merged list
 * goes through PresetPatternsKC.UpdateMultiRowKeys before it is returned. Each cluster helper
 * finds its keys by offset from the first or last key index of particular rows, as reported by
 * KeyboardCapabilities, so the shapes follow each keyboard type's row layout.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using MobileKeyboardLedMgr.Models.Profiles;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Models.DormeNo
{
    internal static class SparkPattern
    {
        /// <summary>
        /// The result is a full-keyboard list in which only the cluster keys differ from the gray
        /// base. How many clusters are drawn, and with which colours, depends only on
        /// colorsList.Count; the sort keys of colorsList are never read, only the order of its
        /// values.
        /// </summary>
        internal static ObservableCollection<KeyColorData> Generate(RGBKeyboardCapabilities keyboardType, SortedList<int, Color> colorsList)
        {
            var keysList = new ObservableCollection<KeyColorData>();

            // Base layer that the spark keys are overlaid on. The overlay below looks keys up by
            // Index in this list, so it must contain an entry for every key a cluster can address.
            keysList.AddRange(MonocolorPattern.Generate(keyboardType, Colors.DimGray, false));

            var sparksList = new ObservableCollection<KeyColorData>();

            // A count of 0, or of more than 7, matches no case, so no sparks are added and every
            // key stays dim gray.
            switch (colorsList.Count)
            {
                // With a single colour, the first two clusters share it, so at least two clusters
                // always appear when any colour is given.
                case 1:
                    sparksList.AddRange(GenerateSparks1(keyboardType, colorsList.Values[0]));
                    sparksList.AddRange(GenerateSparks2(keyboardType, colorsList.Values[0]));
                    break;
                case 2:
                    sparksList.AddRange(GenerateSparks1(keyboardType, colorsList.Values[0]));
                    sparksList.AddRange(GenerateSparks2(keyboardType, colorsList.Values[1]));
                    break;
                case 3:
                    sparksList.AddRange(GenerateSparks1(keyboardType, colorsList.Values[0]));
                    sparksList.AddRange(GenerateSparks2(keyboardType, colorsList.Values[1]));
                    sparksList.AddRange(GenerateSparks3(keyboardType, colorsList.Values[2]));
                    break;
                case 4:
                    sparksList.AddRange(GenerateSparks1(keyboardType, colorsList.Values[0]));
                    sparksList.AddRange(GenerateSparks2(keyboardType, colorsList.Values[1]));
                    sparksList.AddRange(GenerateSparks3(keyboardType, colorsList.Values[2]));
                    sparksList.AddRange(GenerateSparks4(keyboardType, colorsList.Values[3]));
                    break;
                // From five colours up, four clusters are drawn from a spread of entries rather
                // than the first four, and some entries are skipped. For example, with 5 colours
                // the entries used are 0, 2, 3 and 4; with 7 they are 0, 2, 4 and 6.
                case 5:
                    sparksList.AddRange(GenerateSparks1(keyboardType, colorsList.Values[0]));
                    sparksList.AddRange(GenerateSparks2(keyboardType, colorsList.Values[2]));
                    sparksList.AddRange(GenerateSparks3(keyboardType, colorsList.Values[3]));
                    sparksList.AddRange(GenerateSparks4(keyboardType, colorsList.Values[4]));
                    break;
                case 6:
                    sparksList.AddRange(GenerateSparks1(keyboardType, colorsList.Values[0]));
                    sparksList.AddRange(GenerateSparks2(keyboardType, colorsList.Values[2]));
                    sparksList.AddRange(GenerateSparks3(keyboardType, colorsList.Values[4]));
                    sparksList.AddRange(GenerateSparks4(keyboardType, colorsList.Values[5]));
                    break;
                case 7:
                    sparksList.AddRange(GenerateSparks1(keyboardType, colorsList.Values[0]));
                    sparksList.AddRange(GenerateSparks2(keyboardType, colorsList.Values[2]));
                    sparksList.AddRange(GenerateSparks3(keyboardType, colorsList.Values[4]));
                    sparksList.AddRange(GenerateSparks4(keyboardType, colorsList.Values[6]));
                    break;
            }

            // Clusters are applied in the order they were added. If two clusters ever address the
            // same key index, the later cluster's colour wins.
            foreach (var spark in sparksList)
            {
                // Precondition: each spark index must exist in keysList. If none matches,
                // FirstOrDefault returns null, IndexOf returns -1 and the indexer throws
                // ArgumentOutOfRangeException.
                keysList[keysList.IndexOf(keysList.FirstOrDefault(x => x.Index == spark.Index))].SelectedColor = spark.SelectedColor;
            }

            // The finished list is handed to UpdateMultiRowKeys with the keyboard type, and
            // whatever that call returns is the method's result.
            return PresetPatternsKC.UpdateMultiRowKeys(keyboardType, keysList);
        }

        /// <summary>
        /// Covers positions 1 to 3 of rows 0 and 1, plus position 2 of row 2, counting from each
        /// row's first key. For example, if row 0 starts at key 16, the cluster covers 17, 18 and
        /// 19 there.
        /// </summary>
        private static ObservableCollection<KeyColorData> GenerateSparks1(RGBKeyboardCapabilities keyboardType, Color color)
        {
            return new ObservableCollection<KeyColorData>
            {
                new KeyColorData(KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 1, color, true),
                new KeyColorData(KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 2, color, true),
                new KeyColorData(KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 3, color, true),
                new KeyColorData(KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 1) + 1, color, true),
                new KeyColorData(KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 1) + 2, color, true),
                new KeyColorData(KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 1) + 3, color, true),
                new KeyColorData(KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 2) + 2, color, true)
            };
        }

        /// <summary>
        /// Mirror-image shape counted back from the row end. It covers the three keys before the
        /// last key of rows 5 and 4, plus the key two before the end of row 3. This requires the
        /// keyboard type to report at least six rows.
        /// </summary>
        private static ObservableCollection<KeyColorData> GenerateSparks2(RGBKeyboardCapabilities keyboardType, Color color)
        {
            return new ObservableCollection<KeyColorData>
            {
                new KeyColorData(KeyboardCapabilities.GetLastKeyInRow(keyboardType, 5) - 1, color, true),
                new KeyColorData(KeyboardCapabilities.GetLastKeyInRow(keyboardType, 5) - 2, color, true),
                new KeyColorData(KeyboardCapabilities.GetLastKeyInRow(keyboardType, 5) - 3, color, true),
                new KeyColorData(KeyboardCapabilities.GetLastKeyInRow(keyboardType, 4) - 1, color, true),
                new KeyColorData(KeyboardCapabilities.GetLastKeyInRow(keyboardType, 4) - 2, color, true),
                new KeyColorData(KeyboardCapabilities.GetLastKeyInRow(keyboardType, 4) - 3, color, true),
                new KeyColorData(KeyboardCapabilities.GetLastKeyInRow(keyboardType, 3) - 2, color, true)
            };
        }

        /// <summary>
        /// Covers the keys 3 to 5 before the last key of rows 0 and 1, plus the key 4 before the
        /// end of row 2. For example, if row 0 ends at key 30, it covers 27, 26 and 25 there.
        /// </summary>
        private static ObservableCollection<KeyColorData> GenerateSparks3(RGBKeyboardCapabilities keyboardType, Color color)
        {
            return new ObservableCollection<KeyColorData>
            {
                new KeyColorData(KeyboardCapabilities.GetLastKeyInRow(keyboardType, 0) - 3, color, true),
                new KeyColorData(KeyboardCapabilities.GetLastKeyInRow(keyboardType, 0) - 4, color, true),
                new KeyColorData(KeyboardCapabilities.GetLastKeyInRow(keyboardType, 0) - 5, color, true),
                new KeyColorData(KeyboardCapabilities.GetLastKeyInRow(keyboardType, 1) - 3, color, true),
                new KeyColorData(KeyboardCapabilities.GetLastKeyInRow(keyboardType, 1) - 4, color, true),
                new KeyColorData(KeyboardCapabilities.GetLastKeyInRow(keyboardType, 1) - 5, color, true),
                new KeyColorData(KeyboardCapabilities.GetLastKeyInRow(keyboardType, 2) - 4, color, true)
            };
        }

        /// <summary>
        /// Covers positions 4 to 6 after the first key of rows 4 and 3, plus position 5 of row 2.
        /// The single key again sits at the middle offset of the three-key runs.
        /// </summary>
        private static ObservableCollection<KeyColorData> GenerateSparks4(RGBKeyboardCapabilities keyboardType, Color color)
        {
            return new ObservableCollection<KeyColorData>
            {
                new KeyColorData(KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 4) + 4, color, true),
                new KeyColorData(KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 4) + 5, color, true),
                new KeyColorData(KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 4) + 6, color, true),
                new KeyColorData(KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 3) + 4, color, true),
                new KeyColorData(KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 3) + 5, color, true),
                new KeyColorData(KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 3) + 6, color, true),
                new KeyColorData(KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 2) + 5, color, true)
            };
        }
    }
}
