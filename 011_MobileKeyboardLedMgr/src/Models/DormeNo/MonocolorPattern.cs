/*
 * Fills a keyboard with one color and one enabled flag. Generate walks rows 0 to ROW_COUNT - 1 in
 * order and appends a GenerateRow run for each, so entries are ordered by row, then by key index.
 */
using MobileKeyboardLedMgr.Models.Profiles;
using System.Collections.ObjectModel;
using System.Windows.Media;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Models.DormeNo
{
  internal static class MonocolorPattern
  {
    internal static ObservableCollection<KeyColorData> Generate(RGBKeyboardCapabilities keyboardType, Color color, bool enabled)
    {
      ObservableCollection<KeyColorData> PresetPattern = new();
      for (int i = 0; i < KeyboardCapabilities.ROW_COUNT; i++)
        PresetPattern.AddRange(GenerateRow(color, KeyboardCapabilities.GetFirstKeyInRow(keyboardType, i), KeyboardCapabilities.GetLastKeyInRow(keyboardType, i), enabled));

      return PresetPattern;
    }

    internal static ObservableCollection<KeyColorData> GenerateRow(Color color, int startIndex, int endIndex, bool enabled)
    {
      ObservableCollection<KeyColorData> RowPattern = new();
      // The end index is inclusive: startIndex 10 and endIndex 12 give keys 10, 11 and 12, and an
      // end below the start gives an empty row.
      for (int i = startIndex; i <= endIndex; i++)
        RowPattern.Add(new KeyColorData(i, color, enabled));

      return RowPattern;
    }
  }
}
