using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;
using MobileKeyboardLedMgr.Models.Profiles;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Models.DormeNo
{
    internal static class BreathingPattern
    {
        /// <summary>
        /// The whole keyboard breathes through the colours in turn; the still picture shows the
        /// first of them on every key.
        /// </summary>
        internal static ObservableCollection<KeyColorData> Generate(RGBKeyboardCapabilities keyboardType, SortedList<int, Color> colorsList)
        {
            return PresetPatternsKC.UpdateMultiRowKeys(keyboardType, MonocolorPattern.Generate(keyboardType, colorsList.Values[0], true));
        }
    }
}
