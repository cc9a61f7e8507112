/*
 * Shows the Arduino LED settings bound to the shared pattern manager, and turns button clicks into
 * calls on that manager: revert, save the current zones as a profile, import a JSON file, or
 * delete the selected profile.
 */
using Microsoft.Win32;
using NucLedMgr.Arduino.Interfaces;
using NucLedMgr.Arduino.Models;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace NucLedMgr.Arduino.Views
{
  /// <summary>
  /// Interaction logic for ArduinoLedView.xaml
  /// </summary>
  public partial class ArduinoLedView : UserControl
  {
    private readonly IArduinoPatternManager _patternMgr;

    /// <summary>
    /// Initializes a new instance of the <see cref="ArduinoLedView"/> class.
    /// </summary>
    public ArduinoLedView(IArduinoPatternManager patternMgr)
    {
      InitializeComponent();
      _patternMgr = patternMgr;
      DataContext = patternMgr;
    }

    private void Revert_Click(object sender, RoutedEventArgs e)
    {
      _patternMgr.ApplyPrevious();
    }

    private void ProfEditor_SaveClick(object sender, RoutedEventArgs e)
    {
      // A blank or whitespace-only name saves nothing.
      if (string.IsNullOrWhiteSpace(ProfEditor.ProfileName))
        return;
      // The new profile holds one pattern per zone, in the zones' current order.
      _patternMgr.SaveProfile(new LedProfile(ProfEditor.ProfileName, _patternMgr.ArduinoZones.Select(z => z.ToLedPattern()).ToList()), true);
    }

    private void ProfEditor_ImportClick(object sender, RoutedEventArgs e)
    {
      OpenFileDialog dialog = new OpenFileDialog { Filter = "JSON (*.json)|*.json" };
      // ShowDialog returns a nullable bool, so cancelling or closing the dialog skips the import;
      // a blank editor name is passed as null.
      if (dialog.ShowDialog() == true)
        _patternMgr.ProcessJsonFile(dialog.FileName, string.IsNullOrWhiteSpace(ProfEditor.ProfileName) ? null : ProfEditor.ProfileName);
    }

    private void ProfEditor_DeleteClick(object sender, RoutedEventArgs e)
    {
      // With no profile selected, nothing is removed.
      if (_patternMgr.CurrentProfile != null)
        _patternMgr.RemoveProfiles(new List<string> { _patternMgr.CurrentProfile.Name });
    }
  }
}
