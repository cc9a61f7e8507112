/*
 * Paints a layout of four nested key groups that spread out from row 0, position 7. The code first
 * fills every key with the off color, then takes up to four colors from the sorted list and pads
 * them to exactly four. Each color is written onto one group, from the center outward. The
 * collection is finally passed through PresetPatternsKC.UpdateMultiRowKeys, which gives the
 * returned result.
 */
using MobileKeyboardLedMgr.Constants;
using MobileKeyboardLedMgr.Extensions;
using MobileKeyboardLedMgr.Models.Profiles;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Models.DormeNo
{

    internal static class RipplePattern
    {
        internal static ObservableCollection<KeyColorData> Generate(RGBKeyboardCapabilities keyboardType, SortedList<int, Color> colorsList)
        {
            ObservableCollection<KeyColorData> keyColorsData = new();
            // This base layer gives each key outside the four groups the off color, and it also
            // supplies the collection whose positions the index lookups below write into.
            keyColorsData.AddRange(MonocolorPattern.Generate(keyboardType, DefaultColors.OFF_COLOR_UI, true));

            // Take(4) keeps only the colors with the four lowest keys in the sorted list, so any
            // extra colors are ignored.
            List<Color> _colorsList = new(colorsList.Values.Take(4));

            // Padding repeats colors from the front of the list, and items added earlier in this
            // loop can be reused. For example, [A, B] becomes [A, B, A, B], [A, B, C] becomes [A,
            // B, C, A], and [A] becomes [A, A, A, A]. An empty list makes _colorsList[0] throw
            // ArgumentOutOfRangeException.
            if (_colorsList.Count < 4)
            {
                int _colorsListId = 4 - _colorsList.Count;

                for (int i = 0; i < _colorsListId; i++)
                {
                    _colorsList.Add(_colorsList[i]);
                }
            }

            // After padding the list holds exactly four colors, so cases 0 to 3 each run once.
            // Group i receives color i.
            for (int i = 0; i < _colorsList.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        // The value from GetKeyFromRowPosition is used directly as an index into
                        // keyColorsData. This relies on the collection from MonocolorPattern being
                        // ordered by key index.
                        keyColorsData[keyboardType.GetKeyFromRowPosition(0, 7, true)].SelectedColor = _colorsList[i];

                        break;

                    case 1:
                        keyColorsData[keyboardType.GetKeyFromRowPosition(0, 6, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(1, 6, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(1, 7, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(1, 8, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(0, 8, true)].SelectedColor = _colorsList[i];
                        break;

                    case 2:
                        keyColorsData[keyboardType.GetKeyFromRowPosition(0, 5, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(1, 5, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(2, 5, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(2, 6, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(2, 7, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(2, 8, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(1, 9, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(0, 9, true)].SelectedColor = _colorsList[i];
                        break;

                    case 3:
                        // The outermost group reaches down to row 3 and over to row 1, positions
                        // 10 and 11. This makes it wider on the right side than on the left.
                        keyColorsData[keyboardType.GetKeyFromRowPosition(0, 4, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(1, 4, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(2, 4, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(3, 4, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(3, 5, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(3, 6, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(3, 7, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(3, 8, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(2, 9, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(1, 10, true)].SelectedColor = _colorsList[i];
                        keyColorsData[keyboardType.GetKeyFromRowPosition(1, 11, true)].SelectedColor = _colorsList[i];
                        break;

                    default:
                        break;
                }
            }

            return PresetPatternsKC.UpdateMultiRowKeys(keyboardType, keyColorsData);
        }

    }
}
