/*
 * Binds the chassis LED detail view to the settings manager and turns the profile editor's save,
 * import and delete clicks into calls on it.
 */
using Microsoft.Win32;
using NucLedMgr.WMI.Interfaces;
using NucLedMgr.WMI.Models;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace NucLedMgr.Views
{
    /// <summary>
    /// The chassis LED detail view: one LED at a time, its indicator, control values and colours,
    /// plus the LED profiles.
    /// </summary>
    public partial class NucLedView : UserControl
    {
        private readonly ISettingsManager _settingsMgr;

        public NucLedView(ISettingsManager settingsMgr)
        {
            InitializeComponent();
            _settingsMgr = settingsMgr;
            DataContext = settingsMgr;
        }

        private void ProfEditor_SaveClick(object sender, RoutedEventArgs e)
        {
            // A blank or whitespace name makes Save do nothing.
            if (string.IsNullOrWhiteSpace(ProfEditor.ProfileName))
                return;
            // The current LED settings become the profile, which is also made current.
            _settingsMgr.SaveProfile(new LedProfile(ProfEditor.ProfileName, _settingsMgr.CurrentSettings), true);
        }

        private void ProfEditor_ImportClick(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "JSON (*.json)|*.json" };
            // A blank editor name passes null, so the imported profile keeps its own name;
            // otherwise the editor's name replaces it.
            if (dialog.ShowDialog() == true)
                _settingsMgr.ProcessJsonFile(dialog.FileName, string.IsNullOrWhiteSpace(ProfEditor.ProfileName) ? null : ProfEditor.ProfileName);
        }

        private void ProfEditor_DeleteClick(object sender, RoutedEventArgs e)
        {
            // Only the current profile is deleted, by its name; with none selected the click does
            // nothing.
            if (_settingsMgr.CurrentProfile != null)
                _settingsMgr.RemoveProfiles(new List<string> { _settingsMgr.CurrentProfile.Name });
        }
    }
}
