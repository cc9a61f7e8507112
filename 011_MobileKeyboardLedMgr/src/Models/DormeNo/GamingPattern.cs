using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using MobileKeyboardLedMgr.Constants;
using MobileKeyboardLedMgr.Models.Profiles;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Models.DormeNo
{
    internal static class GamingPattern
    {
        /// <summary>
        /// Lights the W, A, S and D keys and the four arrow keys in the first colour over a keyboard
        /// that is otherwise off.
        /// </summary>
        internal static ObservableCollection<KeyColorData> Generate(RGBKeyboardCapabilities keyboardType, SortedList<int, Color> colorsList)
        {
            ObservableCollection<KeyColorData> keyColorsData = MonocolorPattern.Generate(keyboardType, DefaultColors.OFF_COLOR_UI, true);
            var gamingKeys = new List<int>()
            {
                KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 2, 2, true),   // W
                KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 1, true),   // A
                KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 2, true),   // S
                KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 3, 3, true),   // D
                KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 4, 1, false),  // Up
                KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 2, false),  // Left
                KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 1, false),  // Down
                KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, 5, 0, false),  // Right
            };

            foreach (var key in keyColorsData.Where(x => gamingKeys.Contains(x.Index)))
                key.SelectedColor = colorsList.Values[0];

            return PresetPatternsKC.UpdateMultiRowKeys(keyboardType, keyColorsData);
        }
    }
}
