/*
 * Root object that LocalStorageService serializes. The active preset name and all the menu flags
 * raise change notification. The preset list and the MainMenuSettings reference are plain
 * properties, so replacing them or adding presets notifies no one.
 */
using System.Collections.Generic;
using Prism.Mvvm;

namespace RenbeVel.Models
{
    /// <summary>
    /// Everything the collaboration effects keep between runs: the presets (Default at index 0,
    /// Temp at index 1, then the user's), the active preset's name and the panel/dialog flags.
    /// </summary>
    public class RenbeVelSettings : BindableBase
    {
        /// <summary>
        /// A plain List, so adding or removing presets raises no collection change. Indices 0 and 1
        /// are reserved, so the user's presets begin at index 2.
        /// </summary>
        public List<PresetSettings> ICPresetSettings { get; set; } = new List<PresetSettings>();

        private string _activePreset;
        /// <summary>
        /// Holds a preset's name, not an index; the detail view passes it to SnapPhotograph.
        /// </summary>
        public string ActivePreset
        {
            get => _activePreset;
            set => SetProperty(ref _activePreset, value);
        }

        /// <summary>
        /// Initialized here, so a new object or JSON without this section has every flag false.
        /// </summary>
        public MainMenuSettings MainMenuSettings { get; set; } = new MainMenuSettings();
    }

    /// <summary>
    /// Which side panel is open and which dialog is showing.
    /// </summary>
    public class MainMenuSettings : BindableBase
    {
        /// <summary>
        /// Four panel flags, then six dialog flags; nothing in this class stops several of them
        /// being true at once.
        /// </summary>
        private bool _presetSettingsOn;
        public bool PresetSettingsOn { get => _presetSettingsOn; set => SetProperty(ref _presetSettingsOn, value); }

        private bool _appearanceOn;
        public bool AppearanceOn { get => _appearanceOn; set => SetProperty(ref _appearanceOn, value); }

        private bool _backgroundOn;
        public bool BackgroundOn { get => _backgroundOn; set => SetProperty(ref _backgroundOn, value); }

        private bool _audioOn;
        public bool AudioOn { get => _audioOn; set => SetProperty(ref _audioOn, value); }

        private bool _savePresetDialog;
        public bool SavePresetDialog { get => _savePresetDialog; set => SetProperty(ref _savePresetDialog, value); }

        private bool _savePreviousDialog;
        public bool SavePreviousDialog { get => _savePreviousDialog; set => SetProperty(ref _savePreviousDialog, value); }

        private bool _saveOrDiscardDialog;
        public bool SaveOrDiscardDialog { get => _saveOrDiscardDialog; set => SetProperty(ref _saveOrDiscardDialog, value); }

        private bool _getPresetNameDialog;
        public bool GetPresetNameDialog { get => _getPresetNameDialog; set => SetProperty(ref _getPresetNameDialog, value); }

        private bool _duplicateName;
        public bool DuplicateName { get => _duplicateName; set => SetProperty(ref _duplicateName, value); }

        private bool _errorDialog;
        public bool ErrorDialog { get => _errorDialog; set => SetProperty(ref _errorDialog, value); }
    }
}
