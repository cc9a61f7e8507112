/*
 * Produces a randomly keyed layout by forwarding the chosen colors to the shared random-keys
 * generator with a count argument of 3.
 */
using MobileKeyboardLedMgr.Extensions;
using MobileKeyboardLedMgr.Models.Profiles;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Models.DormeNo
{

    internal static class RaindropsPattern
    {
        internal static ObservableCollection<KeyColorData> Generate(RGBKeyboardCapabilities keyboardType, SortedList<int, Color> colorsList)
        {
            // SortedList values come out in ascending key order, so the generator receives the
            // colors in that order.
            return PresetPatternsKC.GenerateRandomKeysFromColors(keyboardType, colorsList.Values.ToList(), 3);
        }
    }
}
