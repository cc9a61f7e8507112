/*
 * Contract for the profile editing surface a view binds to. It covers saved profiles and the
 * selected one, key groups, color lists, effect and direction choices, value limits and the
 * current brightness, speed and idle timers, plus Prism DelegateCommands for the buttons and
 * editor actions. Profiles are found, applied, saved and removed by name, and saving writes JSON.
 * Editor state lives in settable flags such as Open, EditKeyGroup, EditInPaintMode and
 * SmallLoadScreen.
 */
using MobileKeyboardLedMgr.Models;
using MobileKeyboardLedMgr.Models.Profiles;
using Prism.Commands;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Interfaces
{
    public interface IKeyboardProfileManager
    {
        ObservableCollection<KeyboardProfile> Profiles { get; set; }
        ObservableCollection<KeyGroup> KeyGroups { get; set; }
        ObservableCollection<Color> StandardColors { get; }
        ObservableCollection<Color> RecentColors { get; }
        ObservableCollection<ColorPickerColors> SelectedColors { get; }
        List<RGBKeyboardDirection> Directions { get; set; }
        List<KeyboardPattern> DefaultPatterns { get; }
        List<RGBKeyboardEffect> Effects { get; }
        List<string> LedControls { get; }
        KeyboardProfile SelectedProfile { get; set; }
        KeyboardProfile NewProfileBase { get; set; }
        KeyboardUiData KeyboardUiData { get; }
        KeyGroup KeyGroupToEdit { get; set; }
        KeyGroup KeyGroupToRemove { get; set; }
        RGBKeyboardEffect SelectedEffect { get; set; }
        RGBKeyboardDirection SelectedDirection { get; set; }
        ColorPickerColors SelectedColor { get; set; }
        Color CurrentColor { get; set; }
        int ACBrightness { get; set; }
        int DCBrightness { get; set; }
        int Speed { get; set; }
        /// <summary>
        /// The Min, Max, Default and Interval values are get-only, so callers can read the limits
        /// for brightness, idle timers and speed but not change them.
        /// </summary>
        int BrightnessMin { get; }
        int BrightnessMax { get; }
        int DefaultBrightness { get; }
        int IdleTimerMin { get; }
        int IdleTimerMax { get; }
        int IdleTimerInterval { get; }
        int AcIdleTimer { get; set; }
        int DcIdleTimer { get; set; }
        int SpeedMin { get; }
        int SpeedMax { get; }
        bool EditInPaintMode { get; set; }
        bool EditKeyGroup { get; set; }
        bool ProjectAuroraInstalled { get; set; }
        bool ProjectAuroraEnabled { get; set; }
        bool On { get; set; }
        /// <summary>
        /// OnAndNotDefault has no setter, so it can only be read and cannot take a two-way binding.
        /// </summary>
        bool OnAndNotDefault { get; }
        bool Open { get; set; }
        bool ProfilesSelected { get; set; }
        bool SmallLoadScreen { get; set; }
        string NewProfileName { get; set; }
        string SelectedLedControl { get; set; }

        DelegateCommand UndoPaintChanges { get; }
        DelegateCommand DiscardPaintChanges { get; }
        /// <summary>
        /// Generic commands take an argument of the shown type when executed. ColorSelectionChanged
        /// takes a nullable pair of int and Color, so null is a valid argument.
        /// </summary>
        DelegateCommand<ColorPickerColors> SwitchColor { get; }
        DelegateCommand RestoreDefaults { get; }
        DelegateCommand<KeyGroup> OpenKeyGroupsEditor { get; }
        DelegateCommand CloseKeyGroupsEditor { get; }
        DelegateCommand<KeyGroup> ConfirmDeleteKeyGroup { get; }
        /// <summary>
        /// DeleteConfirmedKeyGroup takes no argument, unlike ConfirmDeleteKeyGroup and
        /// DeleteKeyGroup, so the group it removes must come from state the manager already holds,
        /// such as KeyGroupToRemove.
        /// </summary>
        DelegateCommand DeleteConfirmedKeyGroup { get; }
        DelegateCommand<KeyGroup> DeleteKeyGroup { get; }
        DelegateCommand CancelDeleteKeyGroup { get; }
        DelegateCommand OpenInfo { get; }
        DelegateCommand CloseInfo {get;}
        DelegateCommand OpenPaintModeEditor { get; }
        DelegateCommand ClosePaintModeEditor { get; }
        DelegateCommand DiscardChanges { get; }
        DelegateCommand UpdateIdleTimer { get; }
        DelegateCommand UpdateBrightness { get; }
        DelegateCommand SendToSDK { get; }
        DelegateCommand OpenColorPicker { get; }
        DelegateCommand<KeyValuePair<int, Color>?> ColorSelectionChanged { get; }
        DelegateCommand AddColorToColorList {get;}
        DelegateCommand SaveProfileButtonClick {get;}
        DelegateCommand OpenEditorButtonClick {get;}
        DelegateCommand CloseEditor {get; }
        DelegateCommand AddProfile { get; }
        DelegateCommand UpdateSelection {get;}
        DelegateCommand SelectItem { get; }
        DelegateCommand DeleteSelectedProfiles { get; }


        void ApplyProfile(string name);
        /// <summary>
        /// newName defaults to null, so callers may omit it; isCurrent is a required flag alongside
        /// the profile.
        /// </summary>
        void SaveProfilesAsJson(KeyboardProfile profile, bool isCurrent, string newName = null);
        void RemoveProfiles(List<string> names);
        void RemoveAllProfileFiles();
        void ApplyPattern(RGBKeyboardEffect effect);
        KeyboardProfile GetProfileByName(string searchName);
    }
}
