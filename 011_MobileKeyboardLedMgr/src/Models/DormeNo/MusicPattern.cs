/*
 * Builds a per-key colour layout for one of four music directions. Generate copies the caller's
 * colours and pads them to exactly six, starts from a base collection made by MonocolorPattern in
 * OFF_COLOR_UI, and hands the list to one direction painter. Each painter turns row and position
 * coordinates into indices through KeyboardCapabilities and writes colours into ranges with
 * SetColorToKeyRange. Later writes win, so the painting order decides which colour a shared key
 * ends with. The painted collection then goes through PresetPatternsKC.UpdateMultiRowKeys, and its
 * result is returned. GenerateMusicRow is a separate instance method that spreads colours outward
 * from the centre of one index span and fades alpha with distance from the middle.
 */
using MobileKeyboardLedMgr.Models.Profiles;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using VelnoNo.NorrevanService;
using static MobileKeyboardLedMgr.Constants.DefaultColors;

namespace MobileKeyboardLedMgr.Models.DormeNo
{
    /// <summary>
    /// Holds static painters plus the instance method GenerateMusicRow; every painter sets
    /// SelectedColor on the KeyColorData objects of the collection it is given instead of building
    /// a new collection.
    /// </summary>
    internal class MusicPattern
    {

        #region Music directions

        // Sync with music direction combobox resource

        internal static ObservableCollection<KeyColorData> Generate(RGBKeyboardCapabilities keyboardType, SortedList<int, System.Windows.Media.Color> colorsList, RGBKeyboardDirection direction)
        {
            // Every key starts from this base, and any key that no painter touches keeps the base
            // colour; with an empty colorsList only this base, plus the centre span that
            // GenerateMusicIn turns off, reaches UpdateMultiRowKeys.
            ObservableCollection<KeyColorData> defaultKeys = MonocolorPattern.Generate(keyboardType, OFF_COLOR_UI, true);
            // SortedList.Values is in ascending key order, so the first six colours by key are
            // copied into a new list; colours beyond six are dropped, and the padding below
            // inserts into this copy, not into colorsList.
            List<System.Windows.Media.Color> colors = new(colorsList.Values.Take(6));

            // Padding brings one to five inputs up to exactly six; with zero inputs no branch
            // matches, the list stays empty and every painter's colour loop does nothing.
            if (colors.Count < 6)
            {
                // diff is how many copies are still needed; j counts copies already inserted, so i
                // + j steps over the duplicate just added and lands on the next original colour.
                int diff = 6 - colors.Count;
                int j = 0;

                if (colors.Count > 2)
                {
                    // For A,B,C: A is inserted at 0 giving A,A,B,C, then B at 2 giving A,A,B,B,C,
                    // then C at 4 giving A,A,B,B,C,C; with four or five inputs only the first two
                    // or the first one are doubled, e.g. A,B,C,D becomes A,A,B,B,C,D.
                    for (int i = 0; i < diff; i++)
                    {
                        colors.Insert(i + j, colors[i + j]);
                        j += 1;
                    }
                }
                else if (colors.Count == 2)
                {
                    // i takes only 0 and 3: A,B first gets two more A at the front (A,A,A,B), then
                    // two more copies of colors[3], which is B, at index 3, giving A,A,A,B,B,B, so
                    // each input covers three bands.
                    for (int i = 0; i <= 3; i = i + 3)
                    {
                        colors.Insert(i, colors[i]);
                        colors.Insert(i, colors[i]);
                    }
                }
                else if (colors.Count == 1)
                {
                    // A single colour is repeated until there are six entries, so every band uses
                    // it.
                    for (int i = 0; i < 5; i++)
                    {
                        colors.Add(colors[0]);
                    }
                }
            }

            // The enum is matched by its raw values 0 to 3, which call the up, out, in and down
            // painters; any other value paints nothing, and the base keys go straight to
            // UpdateMultiRowKeys.
            switch (direction)
            {
                case (RGBKeyboardDirection)0: GenerateMusicUp(keyboardType, defaultKeys, colors); break;
                case (RGBKeyboardDirection)1: GenerateMusicOut(keyboardType, defaultKeys, colors); break;
                case (RGBKeyboardDirection)2: GenerateMusicIn(keyboardType, defaultKeys, colors); break;
                case (RGBKeyboardDirection)3: GenerateMusicDown(keyboardType, defaultKeys, colors); break;
                default: break;
            }

            //Set default keys to dormeNoKeys
            return PresetPatternsKC.UpdateMultiRowKeys(keyboardType, defaultKeys);
        }

        /// <summary>
        /// Gives each colour one keyboard row, from row 5 for colour 0 up to row 0 for colour 5;
        /// rows 5 and 4 are filled end to end, while rows 3 to 0 get one block counted from the
        /// row's first key and one counted back from its last key, and these blocks shrink row by
        /// row, so the middle of those rows keeps the base colour.
        /// </summary>
        private static void GenerateMusicUp(RGBKeyboardCapabilities keyboardType, ObservableCollection<KeyColorData> keys, List<System.Windows.Media.Color> colors)
        {
            // Loops over as many colours as exist, which after padding is six or zero; each colour
            // has its own row, so no range here overlaps another.
            for (int i = 0; i < colors.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        //Row 5 - WASD row
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 5), KeyboardCapabilities.GetLastKeyInRow(keyboardType, 5));
                        // continue only moves on to the next colour; C# switch sections may not
                        // fall through, so each one ends in a jump.
                        continue;
                    case 1:
                        //Row 4 - ZXC & arrows
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 4), KeyboardCapabilities.GetLastKeyInRow(keyboardType, 4));
                        continue;
                    case 2:
                        //Row 3 - QER & FG & arrows
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 3), KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 3) + 6);
                        // Offsets are taken from this row's own first and last index and both ends
                        // are included: first..first+6 is seven keys and last-4..last is five.
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetLastKeyInRow(keyboardType, 3) - (4), KeyboardCapabilities.GetLastKeyInRow(keyboardType, 3));
                        continue;
                    case 3:
                        //Row 2 - TGB & QER & FG & arrows
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 2) + 1, KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 2) + 5); //TGB
                        // Starting at first+1 leaves the row's first key at the base colour; the
                        // right block is again the last five keys.
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetLastKeyInRow(keyboardType, 2) - (4), KeyboardCapabilities.GetLastKeyInRow(keyboardType, 2));
                        continue;
                    case 4:
                        //Row 1 - 1234 & GB & QER & FG & arrows
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 1) + 2, KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 1) + 5); //GB
                        // Four keys, first+2..first+5, on the left and three on the right,
                        // stopping one short of the row's last key.
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetLastKeyInRow(keyboardType, 1) - 3, KeyboardCapabilities.GetLastKeyInRow(keyboardType, 1) - 1);
                        continue;
                    case 5:
                        //Row 0 - 5 & arrows
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 3, KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 4);
                        // The narrowest row: two keys on each side, with the right pair stopping
                        // two short of the last key.
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetLastKeyInRow(keyboardType, 0) - 3, KeyboardCapabilities.GetLastKeyInRow(keyboardType, 0) - 2);
                        continue;
                    default:
                        continue;
                }
            }
        }

        /// <summary>
        /// Uses only the first four colours and paints nested ranges, all given as left-counted
        /// positions, from the widest (colour 3) down to the narrowest (colour 0); each narrower
        /// range overwrites the middle of the wider one, so in rows 0 to 4 colour 0 ends up
        /// innermost and the colours step outward from it.
        /// </summary>
        private static void GenerateMusicOut(RGBKeyboardCapabilities keyboardType, ObservableCollection<KeyColorData> keys, List<System.Windows.Media.Color> colors)
        {
            // Take(4) limits the loop to four bands; colours 4 and 5 of the padded list are not
            // used by this direction.
            List<System.Windows.Media.Color> modifierColors = new(colors.Take(4));

            // Counting down is what makes the nesting work: if colour 0 were painted first, the
            // wider ranges painted after it would cover it completely.
            for (int i = modifierColors.Count - 1; i >= 0; i--)
            {
                switch (i)
                {
                    case 0:
                        //ZXCVB
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 7, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 9, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 7, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 9, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 6, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 8, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 6, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 8, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 5, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 7, isLeft: true));
                        // Start and end are the same position, so one key is set; row 5 gets
                        // single keys at positions 4, 5 and 6 for colours 0, 1 and 2 inside colour
                        // 3's span of 3 to 7, instead of nested spans.
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 4, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 4, isLeft: true));
                        continue;
                    case 1:
                        //AWFZXCVB
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 5, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 9, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 6, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 10, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 5, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 9, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 5, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 9, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 4, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 8, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 5, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 5, isLeft: true));
                        continue;
                    case 2:
                        //1234 AWFZXCVB
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 5, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 11, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 5, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 11, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 4, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 10, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 4, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 10, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 3, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 9, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 6, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 6, isLeft: true));
                        continue;
                    case 3:
                        //5678 1234 AWFZXCVB
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 4, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 12, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 4, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 12, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 3, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 11, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 3, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 11, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 2, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 10, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 3, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 7, isLeft: true));
                        continue;
                    default:
                        continue;
                }
            }
        }

        /// <summary>
        /// Floods every row with colour 0, then paints spans with colours 1 to 4, each from a
        /// left-counted position to a right-counted position in the same row, with both position
        /// numbers growing from colour to colour; afterwards an off-colour span is painted near the
        /// centre of every row.
        /// </summary>
        private static void GenerateMusicIn(RGBKeyboardCapabilities keyboardType, ObservableCollection<KeyColorData> keys, List<System.Windows.Media.Color> colors)
        {
            // At most five colours are used: colour 0 for the flood and colours 1 to 4 for the
            // spans; colour 5 of the padded list is not used.
            List<System.Windows.Media.Color> modifierColors = new(colors.Take(5));

            // Forward order matters here: colour 0 fills whole rows, so it must be painted before
            // the spans or it would erase them.
            for (int i = 0; i < modifierColors.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        //All
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0), KeyboardCapabilities.GetLastKeyInRow(keyboardType, 0));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 1), KeyboardCapabilities.GetLastKeyInRow(keyboardType, 1));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 2), KeyboardCapabilities.GetLastKeyInRow(keyboardType, 2));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 3), KeyboardCapabilities.GetLastKeyInRow(keyboardType, 3));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 4), KeyboardCapabilities.GetLastKeyInRow(keyboardType, 4));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 5), KeyboardCapabilities.GetLastKeyInRow(keyboardType, 5));
                        continue;
                    case 1:
                        //AQ
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 2, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 2, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 2, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 2, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 1, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 2, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 1, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 2, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 1, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 2, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 1, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 2, isLeft: false));
                        continue;
                    case 2:
                        //WASQ
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 3, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 3, isLeft: false));
                        // Right positions are not always one step ahead of the left ones (left 3
                        // but right 2 in this row), so the bands are not the same width in every
                        // row.
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 3, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 2, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 2, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 3, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 2, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 2, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 1, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 3, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 2, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 3, isLeft: false));
                        continue;
                    case 3:
                        //FWASQ
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 4, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 4, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 4, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 3, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 3, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 4, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 3, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 3, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 2, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 4, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 3, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 4, isLeft: false));
                        continue;
                    case 4:
                        //FGWASQ
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 5, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 5, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 5, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 4, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 4, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 5, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 4, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 4, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 3, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 5, isLeft: false));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 5, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 5, isLeft: false));
                        continue;
                    default:
                        continue;
                }
            }

            // Set off colors to top center row
            SetColorToKeyRange(keys, OFF_COLOR_UI, KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 5, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 0, 6, isLeft: false));
            // This off-colour pass, together with the row 0 line just above it, runs after the
            // colour loop even when the colour list is empty, so these centre spans always end in
            // OFF_COLOR_UI whatever colour 4 painted there.
            SetColorToKeyRange(keys, OFF_COLOR_UI, KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 6, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 1, 5, isLeft: false));
            SetColorToKeyRange(keys, OFF_COLOR_UI, KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 5, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 6, isLeft: false));
            SetColorToKeyRange(keys, OFF_COLOR_UI, KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 5, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 5, isLeft: false));
            SetColorToKeyRange(keys, OFF_COLOR_UI, KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 4, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 6, isLeft: false));
            SetColorToKeyRange(keys, OFF_COLOR_UI, KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 4, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 6, isLeft: false));
        }

        /// <summary>
        /// Colour 0 fills row 0 and colour 1 fills row 1; colours 2 to 5 take rows 2 to 5, but only
        /// as outer blocks on each side, so the centre keys of those rows keep the base colour.
        /// </summary>
        private static void GenerateMusicDown(RGBKeyboardCapabilities keyboardType, ObservableCollection<KeyColorData> keys, List<System.Windows.Media.Color> colors)
        {
            for (int i = 0; i < colors.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        //Row 0 - 12345 & arrows
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0), KeyboardCapabilities.GetLastKeyInRow(keyboardType, 0));
                        continue;
                    case 1:
                        //Row 1 - QWERT asdfg
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 1), KeyboardCapabilities.GetLastKeyInRow(keyboardType, 1));
                        continue;
                    case 2:
                        //Row 2 - AZX CVBNM <>?
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 2), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 5, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 4, isLeft: false), KeyboardCapabilities.GetLastKeyInRow(keyboardType, 2));
                        continue;
                    case 3:
                        //Row 3 - 67 YUIO  J KL:"
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 1, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 4, isLeft: true));
                        // Start is right position 3 and end is right position 1, so keys are set
                        // only when position 3 resolves to an index no larger than position 1.
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 3, isLeft: false), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 1, isLeft: false));
                        continue;
                    case 4:
                        //Row 4 - 89 IO  J KL:"
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 1, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 3, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 3, isLeft: false), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 2, isLeft: false));
                        continue;
                    case 5:
                        //Row 5 - KL: Needed for only 4 colors
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 3, isLeft: true), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 3, isLeft: true));
                        SetColorToKeyRange(keys, colors[i], KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 3, isLeft: false), KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 3, isLeft: false));
                        continue;
                    default:
                        continue;
                }
            }
        }


        /// <summary>
        /// Sets SelectedColor from startIndex to endIndex inclusive, using the values as positions
        /// in the collection, not as KeyColorData.Index values; if startIndex is greater than
        /// endIndex nothing is set, and an index outside 0..Count-1 makes the indexer throw
        /// ArgumentOutOfRangeException after the keys before it were already changed.
        /// </summary>
        private static void SetColorToKeyRange(ObservableCollection<KeyColorData> existingKeys, System.Windows.Media.Color color, int startIndex, int endIndex)
        {
            for (int i = startIndex; i <= endIndex; i++)
                existingKeys[i].SelectedColor = color;
        }

        /// <summary>
        /// Spreads the colours of colorsList outward from the middle of startIndex..endIndex in
        /// bands of about equal width, colour 0 at the centre, then rewrites every key in the span
        /// with an alpha that falls by 25 per key of distance from midKeyIndex; keys are found by
        /// their Index property, not by position.
        /// </summary>
        private ObservableCollection<KeyColorData> GenerateMusicRow(ObservableCollection<KeyColorData> keys, SortedList<int, System.Windows.Media.Color> colorsList, int startIndex, int endIndex)
        {
            // This is one less than the inclusive key count: 10..20 gives 10 for eleven keys, and
            // in that case the centre loop below never reaches key 20.
            int rowKeysCount = endIndex - startIndex;
            int colorsCount = colorsList.Count;
            // For 10..20 this is 15; integer division rounds down, so 10..19 gives 14.
            int midKeyIndex = startIndex + (endIndex - startIndex) / 2;

            int[] indexes = new int[2];
            // Picks the two centre offsets: an even count of 10 gives 4 and 5, so painting starts
            // on a pair of keys; an odd count of 9 gives 4 and 4, so both pointers start on the
            // same key.
            if (rowKeysCount % 2 == 0)
            {
                indexes[0] = rowKeysCount / 2 - 1;
                indexes[1] = rowKeysCount / 2;
            }
            else
            {
                indexes[0] = rowKeysCount / 2;
                indexes[1] = rowKeysCount / 2;
            }

            // Number of steps outward; Math.Round uses round-half-to-even by default, so 10 gives
            // 5 but 9 gives 4.5, which rounds to 4, not 5.
            double skipPositions = Math.Round(rowKeysCount / 2.0);
            // Width of one colour band in steps: 5 steps and 2 colours give 2.5.
            double colorPeriod = skipPositions / colorsCount;

            int leftPointer = startIndex + indexes[0];
            int rightPointer = startIndex + indexes[1];
            int colorsCounter = 0;
            // c is the running end of the current band, measured in steps from the centre; it
            // grows by colorPeriod each time a band boundary is crossed.
            double c = colorPeriod;

            // Trace for 10..20 with two colours (c = 2.5): steps 0 and 1 have c - i of 2.5 and 1.5
            // and paint 14/15 and 13/16 with colour 0; step 2 has 0.5, which is not above 0.5, so
            // the counter moves first and 12/17 get colour 1 while c becomes 5; steps 3 and 4
            // paint 11/18 and 10/19 with colour 1.
            for (int i = 0; i < skipPositions; i++)
            {
                // At least one whole step is left in the band, so both mirrored keys take the
                // current colour and the band goes on.
                if (c - i >= 1)
                {
                    // FirstOrDefault finds the key whose Index equals the target and IndexOf turns
                    // it back into a position; if no key has that Index, IndexOf(null) returns -1
                    // and the indexer throws.
                    keys[keys.IndexOf(keys.FirstOrDefault(x => x.Index == leftPointer - i))].SelectedColor = colorsList.Values[colorsCounter];
                    keys[keys.IndexOf(keys.FirstOrDefault(x => x.Index == rightPointer + i))].SelectedColor = colorsList.Values[colorsCounter];
                }
                else if (c - i < 1)
                {
                    // if the colorPeriod's double part above epsilon value go to next color after same colorPeriod iteration
                    if (c - i > 0.5)
                    {
                        // left and right used in reverse order for even count keys and both for odd
                        keys[keys.IndexOf(keys.FirstOrDefault(x => x.Index == leftPointer - i))].SelectedColor = colorsList.Values[colorsCounter];
                        // More than half a step remains, so this boundary key still takes the
                        // current colour, and the next key starts the next colour.
                        keys[keys.IndexOf(keys.FirstOrDefault(x => x.Index == rightPointer + i))].SelectedColor = colorsList.Values[colorsCounter];
                        colorsCounter++;
                    }
                    else
                    {
                        /* Else assign next colour and go to the next period if the double part isn't over epsilon (0.5), left and right used
                        in reverse order even count keys and both for odd */
                        colorsCounter++;
                        // Half a step or less remains, so the boundary key already takes the next
                        // colour.
                        keys[keys.IndexOf(keys.FirstOrDefault(x => x.Index == leftPointer - i))].SelectedColor = colorsList.Values[colorsCounter];
                        keys[keys.IndexOf(keys.FirstOrDefault(x => x.Index == rightPointer + i))].SelectedColor = colorsList.Values[colorsCounter];
                    }

                    // Only reached at a band boundary, so c moves to the end of the next band; 2.5
                    // becomes 5.0.
                    c += colorPeriod;
                }
            }

            // Second pass over every key from startIndex to endIndex inclusive, including any that
            // the centre loop skipped; it keeps each key's RGB and replaces only the alpha.
            for (int i = startIndex; i <= endIndex; i++)
            {
                // Alpha is 255 at midKeyIndex and drops by 25 per key of distance: with a middle
                // of 15, keys 10 and 20 get 130. It stays a valid byte only up to a distance of
                // 10, which gives 5; at 11 it is -20 and Convert.ToByte throws OverflowException.
                int k = Convert.ToInt32((255 - Math.Abs(midKeyIndex - i) * 25));
                // A key with no matching Index is read as default(Color), whose four channels are
                // all zero.
                var color = keys.FirstOrDefault(x => x.Index == i)?.SelectedColor ?? default(System.Windows.Media.Color);
                var kColor = System.Windows.Media.Color.FromArgb(Convert.ToByte(k), color.R, color.G, color.B);

                keys[keys.IndexOf(keys.FirstOrDefault(x => x.Index == i))].SelectedColor = kColor;
            }

            // Returns the same collection instance it was given, now changed in place.
            return keys;
        }
        #endregion
    }
}
