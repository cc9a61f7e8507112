/*
 * A presets-panel row. Name, picture and modified flag are fixed at construction; only IsSelected
 * raises change notification, so it alone can update the view afterwards.
 */
using Prism.Mvvm;

namespace RenbeVel.Models
{
    /// <summary>
    /// One entry of the presets panel.
    /// </summary>
    public class PresetList : BindableBase
    {
        public PresetList(string presetName, string presetImagePath, bool presetModified, bool isUserPreset, bool isSelected)
        {
            PresetName = presetName;
            PresetImagePath = presetImagePath;
            PresetModified = presetModified;
            IsSelected = isSelected;
        }

        /// <summary>
        /// These are get-only, so showing a changed preset needs a new row.
        /// </summary>
        public string PresetName { get; }

        public string PresetImagePath { get; }

        public bool PresetModified { get; }

        private bool _isSelected;
        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }
    }
}
