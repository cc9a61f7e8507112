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
            IsUserPreset = isUserPreset;
            IsSelected = isSelected;
        }

        public string PresetName { get; }

        public string PresetImagePath { get; }

        public bool PresetModified { get; }

        /// <summary>
        /// False for Default, true for the presets the user saved.
        /// </summary>
        public bool IsUserPreset { get; }

        private bool _isSelected;
        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }
    }
}
