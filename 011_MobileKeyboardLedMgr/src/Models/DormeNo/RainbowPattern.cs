/*
 * Builds key-color layouts for a six-row RGB keyboard by splitting each row's key range into
 * consecutive color bands. Generate asks the keyboard capabilities for the first and last key
 * index of each row and hands each range to a band builder. Rows 0 to 4 use even-width bands after
 * a wider or narrower first band. Row 5 uses its own fixed band layout. The combined collection is
 * then passed through PresetPatternsKC.UpdateMultiRowKeys, and that call's result is what callers
 * receive.
 */
using MobileKeyboardLedMgr.Constants;
using MobileKeyboardLedMgr.Extensions;
using MobileKeyboardLedMgr.Models.Profiles;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Models.DormeNo
{
    internal static class RainbowPattern
    {
        /// <summary>
        /// Rows are appended in order 0 to 5 with first-band widths 3, 3, 2, 2 and 1, and every
        /// later band two keys wide. Any row long enough to reach a band whose color index is
        /// missing from colors throws ArgumentOutOfRangeException, so callers need seven colors for
        /// full-width rows.
        /// </summary>
        internal static ObservableCollection<KeyColorData> Generate(RGBKeyboardCapabilities keyboardType, List<Color> colors)
        {
            ObservableCollection<KeyColorData> keyColorsData = new();
            keyColorsData.AddRange(GenerateRainbowRow(keyboardType.GetFirstKeyInRow(0), keyboardType.GetLastKeyInRow(0), 3, 2, colors));
            keyColorsData.AddRange(GenerateRainbowRow(keyboardType.GetFirstKeyInRow(1), keyboardType.GetLastKeyInRow(1), 3, 2, colors));
            keyColorsData.AddRange(GenerateRainbowRow(keyboardType.GetFirstKeyInRow(2), keyboardType.GetLastKeyInRow(2), 2, 2, colors));
            keyColorsData.AddRange(GenerateRainbowRow(keyboardType.GetFirstKeyInRow(3), keyboardType.GetLastKeyInRow(3), 2, 2, colors));
            keyColorsData.AddRange(GenerateRainbowRow(keyboardType.GetFirstKeyInRow(4), keyboardType.GetLastKeyInRow(4), 1, 2, colors));
            keyColorsData.AddRange(GenerateFinalRainbowRow(keyboardType.GetFirstKeyInRow(5), keyboardType.GetLastKeyInRow(5), 2, 2, colors));

            return PresetPatternsKC.UpdateMultiRowKeys(keyboardType, keyColorsData);
        }

        /// <summary>
        /// Each key gets the color of the band its index falls in, and the last color covers every
        /// key past the sixth band. For example, with StartIndex 10, FirstColorCount 3 and
        /// OtherColorCount 2, keys 10 to 12 get colors[0], 13 and 14 get colors[1], and so on
        /// through 21 and 22 with colors[5]. Keys 23 to EndIndex get colors[6].
        /// </summary>
        private static ObservableCollection<KeyColorData> GenerateRainbowRow(int StartIndex, int EndIndex, int FirstColorCount, int OtherColorCount, List<Color> colors)
        {
            ObservableCollection<KeyColorData> keyColorsData = new();

            for (int Index = StartIndex; Index <= EndIndex; Index++)
            {
                Color color;
                if (Index < StartIndex + FirstColorCount)
                {
                    color = colors[0];
                }
                else if (Index < StartIndex + FirstColorCount + OtherColorCount)
                {
                    color = colors[1];
                }
                else if (Index < StartIndex + FirstColorCount + (2 * OtherColorCount))
                {
                    color = colors[2];
                }
                else if (Index < StartIndex + FirstColorCount + (3 * OtherColorCount))
                {
                    color = colors[3];
                }
                else if (Index < StartIndex + FirstColorCount + (4 * OtherColorCount))
                {
                    color = colors[4];
                }
                else if (Index < StartIndex + FirstColorCount + (5 * OtherColorCount))
                {
                    color = colors[5];
                }
                else
                {
                    color = colors[6];
                }

                keyColorsData.Add(new KeyColorData(Index, color, false));
            }

            return keyColorsData;
        }

        /// <summary>
        /// For non-negative indices with StartIndex S, FirstColorCount 2 and OtherColorCount 2,
        /// keys S and S+1 get colors[0] and S+2 and S+3 get colors[1]. After that, S+4 gets
        /// colors[3], S+5 gets colors[4], S+6 and S+7 get colors[5], and any later key gets
        /// colors[6].
        /// </summary>
        private static ObservableCollection<KeyColorData> GenerateFinalRainbowRow(int StartIndex, int EndIndex, int FirstColorCount, int OtherColorCount, List<Color> colors)
        {
            ObservableCollection<KeyColorData> keyColorsData = new();

            for (int Index = StartIndex; Index <= EndIndex; Index++)
            {
                Color color;
                if (Index < StartIndex + FirstColorCount)
                {
                    color = colors[0];
                }
                else if (Index < StartIndex + FirstColorCount + OtherColorCount)
                {
                    color = colors[1];
                }
                else if (Index < 0)
                {
                    color = colors[2];
                }
                else if (Index < StartIndex + FirstColorCount + OtherColorCount + 1)
                {
                    color = colors[3];
                }
                else if (Index < StartIndex + FirstColorCount + OtherColorCount + 2)
                {
                    color = colors[4];
                }
                else if (Index < StartIndex + FirstColorCount + OtherColorCount + 2 + OtherColorCount)
                {
                    color = colors[5];
                }
                else
                {
                    color = colors[6];
                }

                keyColorsData.Add(new KeyColorData(Index, color, false));
            }

            return keyColorsData;
        }

    }
}
