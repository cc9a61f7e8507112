using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using MobileKeyboardLedMgr.Models.Profiles;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Models.DormeNo
{
    internal static class AuroraPattern
    {
        /// <summary>
        /// Like the raindrops and reactive patterns, on the shared random-key helper, with 2 as
        /// the count argument.
        /// </summary>
        internal static ObservableCollection<KeyColorData> Generate(RGBKeyboardCapabilities keyboardType, SortedList<int, Color> colorsList)
        {
            return PresetPatternsKC.GenerateRandomKeysFromColors(keyboardType, colorsList.Values.ToList(), 2);
        }
    }
}
