/*
 * Builds a keyboard color pattern in which every key starts off and up to seven chosen colors are
 * placed on consecutive keys of the first row. MonocolorPattern.Generate supplies the all-off base
 * covering every row. The switch on the color count then overwrites SelectedColor on the chosen
 * row-0 entries. The edited collection is handed to PresetPatternsKC.UpdateMultiRowKeys, and that
 * call's result is what gets returned.
 */
using MobileKeyboardLedMgr.Models.Profiles;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Models.DormeNo
{
  internal static class MarqueePattern
  {
    /// <summary>
    /// colorsList is read only through Count and Values, so the colors' order is the ascending
    /// order of their int keys; the keys themselves never choose a key position.
    /// </summary>
    internal static ObservableCollection<KeyColorData> Generate(RGBKeyboardCapabilities keyboardType, SortedList<int, Color> colorsList)
    {
      ObservableCollection<KeyColorData> PresetPattern = new();
      // Passing OFF_COLOR_UI with enabled true gives one enabled, unlit entry for every key in
      // every row, so the switch below only recolors existing entries and never adds any.
      PresetPattern.AddRange(MonocolorPattern.Generate(keyboardType, Constants.DefaultColors.OFF_COLOR_UI, true));

      // With n colors the run ending at offset 6 from the first key of row 0 is filled, offsets 7
      // - n through 6. A count of 0 or above 7 matches no case, leaving the whole keyboard off.
      switch (colorsList.Count)
      {
        case 1:
          // Each lookup finds the entry whose Index equals the row-0 start plus the offset and
          // replaces its color in place, so row 0 must hold keys up to its first index plus 6.
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 6))].SelectedColor = colorsList.Values[0];
          break;
        case 2:
          // Colors run right to left: Values[0] always lands on offset 6 and Values[k] on offset 6
          // - k.
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 5))].SelectedColor = colorsList.Values[1];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 6))].SelectedColor = colorsList.Values[0];
          break;
        case 3:
          // Example with three colors and a row-0 first key of 20: keys 24, 25 and 26 get
          // Values[2], Values[1] and Values[0].
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 4))].SelectedColor = colorsList.Values[2];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 5))].SelectedColor = colorsList.Values[1];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 6))].SelectedColor = colorsList.Values[0];
          break;
        case 4:
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 3))].SelectedColor = colorsList.Values[3];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 4))].SelectedColor = colorsList.Values[2];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 5))].SelectedColor = colorsList.Values[1];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 6))].SelectedColor = colorsList.Values[0];
          break;
        case 5:
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 2))].SelectedColor = colorsList.Values[4];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 3))].SelectedColor = colorsList.Values[3];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 4))].SelectedColor = colorsList.Values[2];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 5))].SelectedColor = colorsList.Values[1];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 6))].SelectedColor = colorsList.Values[0];
          break;
        case 6:
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 1))].SelectedColor = colorsList.Values[5];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 2))].SelectedColor = colorsList.Values[4];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 3))].SelectedColor = colorsList.Values[3];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 4))].SelectedColor = colorsList.Values[2];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 5))].SelectedColor = colorsList.Values[1];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 6))].SelectedColor = colorsList.Values[0];
          break;
        case 7:
          // Seven colors fill offsets 0 through 6, the widest span any case here uses.
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0)))].SelectedColor = colorsList.Values[6];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 1))].SelectedColor = colorsList.Values[5];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 2))].SelectedColor = colorsList.Values[4];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 3))].SelectedColor = colorsList.Values[3];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 4))].SelectedColor = colorsList.Values[2];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 5))].SelectedColor = colorsList.Values[1];
          PresetPattern[PresetPattern.IndexOf(PresetPattern.FirstOrDefault(x => x.Index == KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0) + 6))].SelectedColor = colorsList.Values[0];
          break;
      }

      // The recolored collection goes through UpdateMultiRowKeys before being returned, so callers
      // get that call's result rather than PresetPattern itself.
      return PresetPatternsKC.UpdateMultiRowKeys(keyboardType, PresetPattern);
    }
  }
}
