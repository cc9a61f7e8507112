/*
 * Keeps the keyboard lighting profiles and the state of the views that edit them, and turns each
 * user action into a change on the selected profile's pattern followed by a call to the pattern
 * manager. The constructor copies the idle timers and the Project Aurora flag from the pattern
 * manager, builds every command and subscribes to four events. Only after that does it load the
 * profiles from disk and then read the key groups, so commands and subscriptions exist before the
 * first profile is selected. The selected-profile field is assigned only in SelectProfile, which
 * points the pattern manager and the key display at the profile's pattern; ApplyProfile adds the
 * brightness, the device update and the current-profile file. Edits set SaveEnabled, and only
 * SaveProfilesAsJson and ApplyProfile clear it, while paint mode keeps a whole-pattern copy for
 * discard and a stack of key colour snapshots for undo.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Media;
using Infrastructure.Converters;
using Infrastructure.Models;
using MobileKeyboardLedMgr.Constants;
using MobileKeyboardLedMgr.Events;
using MobileKeyboardLedMgr.Interfaces;
using MobileKeyboardLedMgr.Models.Profiles;
using MobileKeyboardLedMgr.Storage.Data;
using Prism.Commands;
using Prism.Events;
using Prism.Logging;
using Prism.Mvvm;
using Prism.Regions;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Models
{
    /// <summary>
    /// View model of the keyboard views: the profiles (saved one file each under
    /// &lt;profile&gt;\KeyboardProfiles\), the selected profile's pattern, paint mode, key groups and
    /// the keyboard settings. Device calls go through the pattern manager.
    /// </summary>
    public class KeyboardProfileManager : BindableBase, IKeyboardProfileManager
    {
        /// <summary>
        /// The path ends in a backslash and is computed once, when the type is initialised;
        /// ProfilePath joins a profile name plus ".json" onto it.
        /// </summary>
        private static readonly string PROFILES_DIRECTORY_PATH = Path.Combine(ApplicationConstants.GetProfileFolderPath(), @"KeyboardProfiles\");
        /// <summary>
        /// This file holds only the name of the last applied profile, serialized as a JSON string.
        /// LoadProfiles reads it and SaveCurrentProfileName writes it.
        /// </summary>
        private static readonly string CURRENT_PROFILE_FILE_PATH = Path.Combine(ApplicationConstants.GetProfileFolderPath(), "CurrentKeyboardProfile.json");
        private const string PROFILE_FILE_EXTENSION = ".json";

        /// <summary>
        /// Passed to every profile file read in ReadProfile. The current-profile file is read with
        /// an empty list instead, since it holds only a string.
        /// </summary>
        private static readonly List<Type> ACCEPTED_JSON_TYPES = new List<Type>()
        {
            typeof(KeyboardProfileStorageData), typeof(Storage.Data.Pattern), typeof(Key)
        };

        private readonly IEventAggregator _events;
        private readonly IKeyboardPatternManager _patternManager;
        private readonly IKeyboardColorManager _colorManager;
        private readonly IKeyGroupsFileManager _keyGroupsFileManager;
        private readonly ILoggerFacade _logger;
        private readonly IRegionManager _regionMgr;

        /// <summary>
        /// Each entry is a deep copy of the whole key colour list, taken just before one paint
        /// stroke. The stack is cleared when paint mode opens and when it closes, so undo never
        /// reaches into an earlier session.
        /// </summary>
        private readonly Stack<List<KeyColorData>> _paintUndo = new Stack<List<KeyColorData>>();
        /// <summary>
        /// Deep copy of the pattern taken as paint mode opens, before any conversion to a custom
        /// pattern. OnDiscardPaintChanges puts this object back and then sets the field to null.
        /// </summary>
        private KeyboardPattern _patternBeforePaint;

        private ObservableCollection<KeyboardProfile> _profiles;
        private ObservableCollection<KeyGroup> _keyGroups;
        private List<RGBKeyboardDirection> _directions;
        private KeyboardProfile _selectedProfile;
        private KeyboardProfile _newProfileBase;
        private KeyGroup _keyGroupToEdit;
        private KeyGroup _keyGroupToRemove;
        /// <summary>
        /// The colour slot currently marked Selected; OnSwitchColor clears that flag on it before
        /// marking the next slot.
        /// </summary>
        private ColorPickerColors _selectedColor;
        /// <summary>
        /// Slider ticks, not seconds; KeyboardIdleTimer converts between the two.
        /// </summary>
        private int _acIdleTimer;
        private int _dcIdleTimer;
        private bool _editInPaintMode;
        private bool _editKeyGroup;
        private bool _projectAuroraInstalled;
        private bool _open;
        private bool _profilesSelected;
        private bool _smallLoadScreen;
        private bool _saveEnabled;
        private bool _infoOpen;
        private bool _colorPickerOpen;
        private string _newProfileName;

        public KeyboardProfileManager(IEventAggregator events, IKeyboardPatternManager patternManager, IKeyboardColorManager colorManager,
            IKeyGroupsFileManager keyGroupsFileManager, ILoggerFacade logger, IRegionManager regionMgr)
        {
            _regionMgr = regionMgr;
            _events = events;
            _patternManager = patternManager;
            _colorManager = colorManager;
            _keyGroupsFileManager = keyGroupsFileManager;
            _logger = logger;

            // These are copies. From here on this class holds its own idle timer values and passes
            // them to the pattern manager through UpdateIdleTimer.
            _acIdleTimer = _patternManager.AcIdleTimer;
            _dcIdleTimer = _patternManager.DcIdleTimer;
            _projectAuroraInstalled = _patternManager.ProjectAuroraInstalled;
            // The order matters: index 0 is app control and index 1 is Project Aurora.
            // SelectedLedControl maps index 1 to ProjectAuroraEnabled being true.
            LedControls = new List<string>() { ResourceDictionaryConverter.GetString("LedControlAppString"), ResourceDictionaryConverter.GetString("LedControlProjectAuroraString") };

            UndoPaintChanges = new DelegateCommand(OnUndoPaintChanges);
            DiscardPaintChanges = new DelegateCommand(OnDiscardPaintChanges);
            SwitchColor = new DelegateCommand<ColorPickerColors>(OnSwitchColor);
            RestoreDefaults = new DelegateCommand(OnRestoreDefaults);
            OpenKeyGroupsEditor = new DelegateCommand<KeyGroup>(OnOpenKeyGroupsEditor);
            CloseKeyGroupsEditor = new DelegateCommand(OnCloseKeyGroupsEditor);
            ConfirmDeleteKeyGroup = new DelegateCommand<KeyGroup>(keyGroup => KeyGroupToRemove = keyGroup);
            DeleteConfirmedKeyGroup = new DelegateCommand(OnDeleteConfirmedKeyGroup);
            DeleteKeyGroup = new DelegateCommand<KeyGroup>(OnDeleteKeyGroup);
            CancelDeleteKeyGroup = new DelegateCommand(() => KeyGroupToRemove = null);
            OpenInfo = new DelegateCommand(() => InfoOpen = true);
            CloseInfo = new DelegateCommand(() => InfoOpen = false);
            OpenPaintModeEditor = new DelegateCommand(OnOpenPaintModeEditor);
            ClosePaintModeEditor = new DelegateCommand(OnClosePaintModeEditor);
            DiscardChanges = new DelegateCommand(OnDiscardChanges);
            UpdateIdleTimer = new DelegateCommand(OnUpdateIdleTimer);
            UpdateBrightness = new DelegateCommand(OnUpdateBrightness);
            SendToSDK = new DelegateCommand(() => _patternManager.ApplySelectedPattern());
            OpenColorPicker = new DelegateCommand(() => ColorPickerOpen = true);
            ColorSelectionChanged = new DelegateCommand<KeyValuePair<int, Color>?>(OnColorSelectionChanged);
            AddColorToColorList = new DelegateCommand(OnAddColorToColorList);
            // Passes NewProfileName, so a name changed in the editor renames the profile and its
            // file. The profile is also marked current before the editor closes.
            SaveProfileButtonClick = new DelegateCommand(() => { SaveProfilesAsJson(SelectedProfile, true, NewProfileName); Open = false; });
            OpenEditorButtonClick = new DelegateCommand(OnOpenEditor);
            CloseEditor = new DelegateCommand(() => Open = false);
            AddProfile = new DelegateCommand(OnAddProfile);
            UpdateSelection = new DelegateCommand(() => ProfilesSelected = Profiles.Any(x => x.Selected));
            // Unlike the SelectedProfile setter, which ignores the profile that is already
            // selected, this applies the selected profile again and sends it to the keyboard once
            // more.
            SelectItem = new DelegateCommand(() => ApplyProfile(SelectedProfile?.Name));
            OpenDetailView = new DelegateCommand(OnOpenDetailView);
            // The default profile is filtered out here, and RemoveProfiles skips it as well.
            DeleteSelectedProfiles = new DelegateCommand(() => RemoveProfiles(Profiles.Where(x => x.Selected && !x.IsDefault).Select(x => x.Name).ToList()));

            // The true argument makes Prism hold strong references to the handlers, so they stay
            // subscribed for as long as the aggregator lives.
            _events.GetEvent<UpdateMultipleKeys>().Subscribe(OnUpdateMultipleKeys, true);
            // OnPatternChanged sends the selected pattern again, sets SaveEnabled and refreshes
            // every selection binding.
            _events.GetEvent<EnableSaveEvent>().Subscribe(OnPatternChanged, true);
            _events.GetEvent<KeyboardStatusUpdateEvent>().Subscribe(OnKeyboardStatusUpdate, true);
            // The Project Aurora value lives in the pattern manager, so this handler only tells
            // the bindings to read it again.
            _events.GetEvent<ProjectAuroraEvent>().Subscribe(() =>
            {
                RaisePropertyChanged(nameof(ProjectAuroraEnabled));
                RaisePropertyChanged(nameof(SelectedLedControl));
            }, true);

            // LoadProfiles must run first: it selects a profile and fills the key display, and
            // SetOn below then applies the on/off state over those colours. Key groups are read
            // with CurrentColor as the colour their selections are shown in.
            LoadProfiles();
            KeyGroups = new ObservableCollection<KeyGroup>(_keyGroupsFileManager.ReadSavedKeyGroups(CurrentColor));
            KeyboardUiData.SetOn(On);
        }

        #region Collections

        public ObservableCollection<KeyboardProfile> Profiles
        {
            get => _profiles;
            set => SetProperty(ref _profiles, value);
        }

        public ObservableCollection<KeyGroup> KeyGroups
        {
            get => _keyGroups;
            set => SetProperty(ref _keyGroups, value);
        }

        public ObservableCollection<Color> StandardColors => _colorManager.StandardColors;
        public ObservableCollection<Color> RecentColors => _colorManager.RecentColors;
        /// <summary>
        /// Null while no profile is selected; OnColorSelectionChanged checks for that null.
        /// </summary>
        public ObservableCollection<ColorPickerColors> SelectedColors => SelectedProfile?.Pattern.ColorPickerColors;

        public List<RGBKeyboardDirection> Directions
        {
            get => _directions;
            set => SetProperty(ref _directions, value);
        }

        public List<KeyboardPattern> DefaultPatterns => _patternManager.DefaultPatterns;
        public List<RGBKeyboardEffect> Effects => _patternManager.PresetPatterns.Effects;
        public List<string> LedControls { get; }

        #endregion

        #region Selection

        public KeyboardProfile SelectedProfile
        {
            get => _selectedProfile;
            // SetProperty is not used here. ApplyProfile ends in SelectProfile, which assigns the
            // field and raises the change. A null, or the profile that is already selected, leaves
            // everything as it is.
            set
            {
                if (value != null && value != _selectedProfile)
                    ApplyProfile(value.Name);
            }
        }

        public KeyboardProfile NewProfileBase
        {
            get => _newProfileBase;
            set => SetProperty(ref _newProfileBase, value);
        }

        public KeyboardUiData KeyboardUiData => _patternManager.KeyboardUiData;

        public KeyGroup KeyGroupToEdit
        {
            get => _keyGroupToEdit;
            set => SetProperty(ref _keyGroupToEdit, value);
        }

        public KeyGroup KeyGroupToRemove
        {
            get => _keyGroupToRemove;
            set => SetProperty(ref _keyGroupToRemove, value);
        }

        public RGBKeyboardEffect SelectedEffect
        {
            // Monocolor is what the view shows while no profile is selected.
            get => SelectedProfile?.Pattern.Effect ?? RGBKeyboardEffect.Monocolor;
            set
            {
                // Choosing the effect that is already active is ignored, because ApplyPattern
                // would replace the tuned pattern with a fresh preset copy.
                if (SelectedProfile != null && value != SelectedProfile.Pattern.Effect)
                    ApplyPattern(value);
            }
        }

        public RGBKeyboardDirection SelectedDirection
        {
            get => SelectedProfile?.Pattern.SelectedDirection ?? RGBKeyboardDirection.None;
            set
            {
                // The direction is stored on the pattern itself, so it is kept with the profile;
                // OnPatternChanged then sends the pattern again and marks the profile unsaved.
                if (SelectedProfile == null || value == SelectedProfile.Pattern.SelectedDirection)
                    return;

                SelectedProfile.Pattern.SelectedDirection = value;
                OnPatternChanged();
            }
        }

        public ColorPickerColors SelectedColor
        {
            get => _selectedColor;
            set => SetProperty(ref _selectedColor, value);
        }

        public Color CurrentColor
        {
            // The value lives in the colour manager, so the change is raised by hand in the setter
            // below.
            get => _colorManager.CurrentColor;
            set
            {
                _colorManager.CurrentColor = value;
                RaisePropertyChanged();
            }
        }

        public string NewProfileName
        {
            get => _newProfileName;
            set => SetProperty(ref _newProfileName, value);
        }

        public string SelectedLedControl
        {
            // Reading and writing both go through ProjectAuroraEnabled. Setting LedControls[1]
            // enables Project Aurora, and any other string, including LedControls[0], disables it.
            get => ProjectAuroraEnabled ? LedControls[1] : LedControls[0];
            set => ProjectAuroraEnabled = value == LedControls[1];
        }

        #endregion

        #region Keyboard settings

        public int ACBrightness
        {
            get => _patternManager.AcBrightness;
            set
            {
                // The value is sent at once with ApplyBrightness(true), the AC side, as in
                // OnUpdateBrightness. The profile's own stored brightness changes only when
                // SaveProfilesAsJson copies it from the pattern manager.
                _patternManager.AcBrightness = value;
                _patternManager.ApplyBrightness(true);
                RaisePropertyChanged();
                RaisePropertyChanged(nameof(ErrorMessage));
            }
        }

        public int DCBrightness
        {
            get => _patternManager.DcBrightness;
            set
            {
                _patternManager.DcBrightness = value;
                _patternManager.ApplyBrightness(false);
                RaisePropertyChanged();
                RaisePropertyChanged(nameof(ErrorMessage));
            }
        }

        public int Speed
        {
            get => _patternManager.Speed;
            set
            {
                // Effects without a speed setting keep theirs (the slider's minimum would
                // otherwise be pushed onto them).
                if (value == _patternManager.Speed || SelectedProfile?.Pattern.SpeedSupported != true)
                    return;

                _patternManager.Speed = value;
                OnPatternChanged();
            }
        }

        public int BrightnessMin => 0;
        public int BrightnessMax => 100;
        /// <summary>
        /// Both the AC and the DC sliders use the AC default as their default mark.
        /// </summary>
        public int DefaultBrightness => DefaultSettings.BRIGHTNESS_AC;
        public int IdleTimerMin => KeyboardIdleTimer.MinTick;
        public int IdleTimerMax => KeyboardIdleTimer.MaxTick;
        public int IdleTimerInterval => 1;

        /// <summary>
        /// Setting an idle timer or a brightness sends it to the keyboard (the sliders bind with a
        /// delay, so a drag sends once).
        /// </summary>
        public int AcIdleTimer
        {
            get => _acIdleTimer;
            set
            {
                // SetProperty returns false for an unchanged value, so the timers are not sent
                // again. OnUpdateIdleTimer sends both timers, not only this one.
                if (SetProperty(ref _acIdleTimer, value))
                    OnUpdateIdleTimer();
            }
        }

        public int DcIdleTimer
        {
            get => _dcIdleTimer;
            set
            {
                if (SetProperty(ref _dcIdleTimer, value))
                    OnUpdateIdleTimer();
            }
        }

        public int SpeedMin => 1;
        public int SpeedMax => 10;

        public bool ProjectAuroraInstalled
        {
            get => _projectAuroraInstalled;
            set => SetProperty(ref _projectAuroraInstalled, value);
        }

        public bool ProjectAuroraEnabled
        {
            get => _patternManager.ProjectAuroraEnabled;
            // The setter raises no change itself; the bindings read the value again when
            // ProjectAuroraEvent arrives.
            set => _patternManager.ProjectAuroraEnabled = value;
        }

        public bool On
        {
            get => _patternManager.On;
            set
            {
                // The getter reads the state back from the pattern manager, so after EnableLeds
                // the view shows whatever state the manager reports.
                _patternManager.EnableLeds(value);
                OnKeyboardStatusUpdate();
            }
        }

        /// <summary>
        /// Gate for paint mode and for painting: the keyboard must be on and the profile must not
        /// be the default one, so the default profile is never painted.
        /// </summary>
        public bool OnAndNotDefault => On && SelectedProfile != null && !SelectedProfile.IsDefault;

        /// <summary>
        /// Service errors, for the view's error message.
        /// </summary>
        public bool ErrorMessage => _patternManager.ErrorMessage;

        #endregion

        #region View state

        public bool EditInPaintMode
        {
            get => _editInPaintMode;
            set => SetProperty(ref _editInPaintMode, value);
        }

        public bool EditKeyGroup
        {
            get => _editKeyGroup;
            set => SetProperty(ref _editKeyGroup, value);
        }

        /// <summary>
        /// The profile editor is open.
        /// </summary>
        public bool Open
        {
            get => _open;
            set => SetProperty(ref _open, value);
        }

        public bool ProfilesSelected
        {
            get => _profilesSelected;
            set => SetProperty(ref _profilesSelected, value);
        }

        public bool SmallLoadScreen
        {
            get => _smallLoadScreen;
            set => SetProperty(ref _smallLoadScreen, value);
        }

        /// <summary>
        /// The selected profile has changes that are not saved yet.
        /// </summary>
        public bool SaveEnabled
        {
            get => _saveEnabled;
            set => SetProperty(ref _saveEnabled, value);
        }

        public bool InfoOpen
        {
            get => _infoOpen;
            set => SetProperty(ref _infoOpen, value);
        }

        public bool ColorPickerOpen
        {
            get => _colorPickerOpen;
            set => SetProperty(ref _colorPickerOpen, value);
        }

        #endregion

        #region Commands

        public DelegateCommand UndoPaintChanges { get; }
        public DelegateCommand DiscardPaintChanges { get; }
        public DelegateCommand<ColorPickerColors> SwitchColor { get; }
        public DelegateCommand RestoreDefaults { get; }
        public DelegateCommand<KeyGroup> OpenKeyGroupsEditor { get; }
        public DelegateCommand CloseKeyGroupsEditor { get; }
        public DelegateCommand<KeyGroup> ConfirmDeleteKeyGroup { get; }
        public DelegateCommand DeleteConfirmedKeyGroup { get; }
        public DelegateCommand<KeyGroup> DeleteKeyGroup { get; }
        public DelegateCommand CancelDeleteKeyGroup { get; }
        public DelegateCommand OpenInfo { get; }
        public DelegateCommand CloseInfo { get; }
        public DelegateCommand OpenPaintModeEditor { get; }
        public DelegateCommand ClosePaintModeEditor { get; }
        public DelegateCommand DiscardChanges { get; }
        public DelegateCommand UpdateIdleTimer { get; }
        public DelegateCommand UpdateBrightness { get; }
        public DelegateCommand SendToSDK { get; }
        public DelegateCommand OpenColorPicker { get; }
        public DelegateCommand<KeyValuePair<int, Color>?> ColorSelectionChanged { get; }
        public DelegateCommand AddColorToColorList { get; }
        public DelegateCommand SaveProfileButtonClick { get; }
        public DelegateCommand OpenEditorButtonClick { get; }
        public DelegateCommand CloseEditor { get; }
        public DelegateCommand AddProfile { get; }
        public DelegateCommand UpdateSelection { get; }
        public DelegateCommand SelectItem { get; }
        public DelegateCommand DeleteSelectedProfiles { get; }

        /// <summary>
        /// From the summary card to the editor, the way the other summary cards open their detail
        /// view.
        /// </summary>
        public DelegateCommand OpenDetailView { get; }

        #endregion

        #region Profiles

        /// <summary>
        /// The default profile first, then every saved profile; the profile named in the current
        /// profile file is selected (and shown) without being sent to the keyboard again.
        /// </summary>
        private void LoadProfiles()
        {
            // The default profile gets a deep copy of the preset default pattern, so editing it
            // leaves the preset untouched. It has no file, because SaveProfilesAsJson skips
            // default profiles.
            var profiles = new ObservableCollection<KeyboardProfile>()
            {
                new KeyboardProfile(ResourceDictionaryConverter.GetString("DefaultProfileString"), _patternManager.PresetPatterns.DefaultPattern.DeepCopy(), true)
            };

            // Directory.GetFiles throws when the folder is missing, so the folder is created
            // first; CreateDirectory does nothing if it already exists.
            Directory.CreateDirectory(PROFILES_DIRECTORY_PATH);
            foreach (var file in Directory.GetFiles(PROFILES_DIRECTORY_PATH, "*" + PROFILE_FILE_EXTENSION))
            {
                // Files that ReadProfile cannot match to a preset come back as null and are left
                // out of the list.
                var profile = ReadProfile(file);
                if (profile != null)
                    profiles.Add(profile);
            }
            Profiles = profiles;

            // If the name is null or no profile has it, Profiles[0], the default profile, is
            // selected. SelectProfile is used instead of ApplyProfile, so no brightness is taken
            // from the profile and nothing is written back.
            string currentName = SeltezaJsonSerializer.Deserialize<string>(CURRENT_PROFILE_FILE_PATH, new List<Type>());
            SelectProfile(GetProfileByName(currentName) ?? Profiles[0]);
        }

        private KeyboardProfile ReadProfile(string path)
        {
            var data = SeltezaJsonSerializer.Deserialize<KeyboardProfileStorageData>(path, ACCEPTED_JSON_TYPES);
            // The stored Effect field is matched against the preset Name, not its Effect value.
            // The null-conditional operators turn missing data or a missing pattern into "no
            // match", so data is non-null past the check below.
            var preset = DefaultPatterns.Find(x => x.Name == data?.Pattern?.Effect);
            if (preset == null)
                return null;

            // Starting from a copy of the matching preset keeps the shared preset unchanged;
            // LoadStorageData then applies the stored settings on top of that copy.
            var pattern = preset.DeepCopy();
            pattern.LoadStorageData(data.Pattern);
            return new KeyboardProfile(data.Name, pattern, false);
        }

        private static string ProfilePath(string name)
        {
            // The profile name is the file name as it stands: a profile named Gaming is stored as
            // Gaming.json in the profiles folder.
            return Path.Combine(PROFILES_DIRECTORY_PATH, name + PROFILE_FILE_EXTENSION);
        }

        private void SelectProfile(KeyboardProfile profile)
        {
            // The field is set directly and no device call is made here; ApplyProfile,
            // RestoreDefaults and paint mode each call ApplySelectedPattern afterwards when they
            // need the keyboard updated.
            _selectedProfile = profile;
            _patternManager.SelectedPattern = profile.Pattern;
            KeyboardUiData.SetKeyColors(profile.Pattern.KeyColors);
            Directions = profile.Pattern.Directions;
            NewProfileName = profile.Name;
            RaiseSelectionChanged();
        }

        private void RaiseSelectionChanged()
        {
            // Every property listed reads through the selected profile or the pattern manager, so
            // all of them are raised together whenever either one changes.
            RaisePropertyChanged(nameof(SelectedProfile));
            RaisePropertyChanged(nameof(SelectedEffect));
            RaisePropertyChanged(nameof(SelectedDirection));
            RaisePropertyChanged(nameof(SelectedColors));
            RaisePropertyChanged(nameof(Speed));
            RaisePropertyChanged(nameof(ACBrightness));
            RaisePropertyChanged(nameof(DCBrightness));
            RaisePropertyChanged(nameof(OnAndNotDefault));
        }

        /// <summary>
        /// Selects the named profile, sends its pattern and brightness to the keyboard and
        /// remembers it as the current profile.
        /// </summary>
        public void ApplyProfile(string name)
        {
            var profile = GetProfileByName(name);
            if (profile == null)
                return;

            // The brightness is copied into the pattern manager before SelectProfile raises
            // ACBrightness and DCBrightness, so the sliders show the profile's values.
            _patternManager.AcBrightness = profile.Pattern.AcBrightness;
            _patternManager.DcBrightness = profile.Pattern.DcBrightness;
            SelectProfile(profile);
            _patternManager.ApplySelectedPattern();
            SaveEnabled = false;
            SaveCurrentProfileName(profile.Name);
        }

        public void SaveProfilesAsJson(KeyboardProfile profile, bool isCurrent, string newName = null)
        {
            if (profile == null)
                return;

            if (!profile.IsDefault)
            {
                // A rename deletes the old file, changes the name and then writes under the new
                // name. A blank name, or the same name, keeps the current name.
                if (!string.IsNullOrWhiteSpace(newName) && newName != profile.Name)
                {
                    File.Delete(ProfilePath(profile.Name));
                    profile.Name = newName;
                }

                // This is where slider brightness changes reach the profile's pattern, just before
                // the pattern is written.
                profile.Pattern.AcBrightness = _patternManager.AcBrightness;
                profile.Pattern.DcBrightness = _patternManager.DcBrightness;
                try
                {
                    SeltezaJsonSerializer.Serialize(profile.ToStorageData(), ProfilePath(profile.Name));
                }
                catch (Exception e)
                {
                    // A failed write is logged and not thrown, and SaveEnabled is still cleared
                    // below.
                    _logger?.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
                }
            }

            // For the default profile only its name is recorded as current; no profile file is
            // written for it.
            if (isCurrent)
                SaveCurrentProfileName(profile.Name);

            SaveEnabled = false;
        }

        private void SaveCurrentProfileName(string name)
        {
            try
            {
                SeltezaJsonSerializer.Serialize(name, CURRENT_PROFILE_FILE_PATH);
            }
            catch (Exception e)
            {
                _logger?.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
            }
        }

        /// <summary>
        /// Deletes the named profiles and their files; the default profile is selected when the
        /// selected one is among them.
        /// </summary>
        public void RemoveProfiles(List<string> names)
        {
            foreach (var name in names)
            {
                var profile = GetProfileByName(name);
                if (profile == null || profile.IsDefault)
                    continue;

                File.Delete(ProfilePath(name));
                Profiles.Remove(profile);
            }

            // If the selected profile was removed, Profiles[0] is applied; that is the default
            // profile, which this method never removes.
            if (!Profiles.Contains(SelectedProfile))
                ApplyProfile(Profiles[0].Name);

            ProfilesSelected = Profiles.Any(x => x.Selected);
        }

        public void RemoveAllProfileFiles()
        {
            if (Directory.Exists(PROFILES_DIRECTORY_PATH))
            {
                foreach (var file in Directory.GetFiles(PROFILES_DIRECTORY_PATH, "*" + PROFILE_FILE_EXTENSION))
                    File.Delete(file);
            }
            // File.Delete raises no error when the file itself is absent.
            File.Delete(CURRENT_PROFILE_FILE_PATH);

            // ToList takes a snapshot first, so Profiles is not changed while it is being
            // enumerated.
            foreach (var profile in Profiles.Where(x => !x.IsDefault).ToList())
                Profiles.Remove(profile);

            if (!Profiles.Contains(SelectedProfile))
                ApplyProfile(Profiles[0].Name);
        }

        /// <summary>
        /// Gives the selected profile a fresh copy of the effect's preset pattern, keeping its
        /// brightness, and sends it to the keyboard.
        /// </summary>
        public void ApplyPattern(RGBKeyboardEffect effect)
        {
            var preset = DefaultPatterns.Find(x => x.Effect == effect);
            if (preset == null || SelectedProfile == null)
                return;

            // The pattern manager builds the new pattern from the preset's name, and the profile
            // then takes that same pattern object from SelectedPattern.
            _patternManager.ApplyPattern(preset.Name);
            SelectedProfile.Pattern = _patternManager.SelectedPattern;
            Directions = SelectedProfile.Pattern.Directions;
            SaveEnabled = true;
            RaiseSelectionChanged();
        }

        public KeyboardProfile GetProfileByName(string searchName)
        {
            // Profiles is still null while the constructor runs LoadProfiles, so the
            // null-conditional operator returns null then. Names are compared exactly, including
            // case.
            return Profiles?.FirstOrDefault(x => x.Name == searchName);
        }

        private void OnOpenEditor()
        {
            NewProfileBase = SelectedProfile;
            NewProfileName = SelectedProfile?.Name;
            Open = true;
        }

        /// <summary>
        /// A new profile starts as a copy of the base profile's pattern. Without a name (or with
        /// the name of an existing profile) it is named "&lt;Profile&gt; n" with the first free n.
        /// </summary>
        private void OnAddProfile()
        {
            string name = NewProfileName;
            if (string.IsNullOrWhiteSpace(name) || GetProfileByName(name) != null)
            {
                // Counting starts at the number of profiles, including the default one. Example:
                // with 3 profiles and "<Profile> 3" already taken, "<Profile> 3" is tried first
                // and then "<Profile> 4".
                int number = Profiles.Count;
                do
                {
                    name = ResourceDictionaryConverter.GetString("ProfileString") + " " + number++;
                } while (GetProfileByName(name) != null);
            }

            // A deep copy, so the new profile and its base profile do not share a pattern object.
            var profile = new KeyboardProfile(name, (NewProfileBase ?? SelectedProfile).Pattern.DeepCopy(), false);
            Profiles.Add(profile);
            // The file and the current-profile name are written first; ApplyProfile then selects
            // the profile, sends it and writes the name again.
            SaveProfilesAsJson(profile, true);
            ApplyProfile(profile.Name);
            Open = false;
        }

        private void OnDiscardChanges()
        {
            if (SelectedProfile == null)
                return;

            if (SelectedProfile.IsDefault)
            {
                // The default profile has no file, so its pattern is rebuilt from the preset
                // default.
                SelectedProfile.Pattern = _patternManager.PresetPatterns.DefaultPattern.DeepCopy();
            }
            else
            {
                // ReadProfile returns null when the file yields no known preset, and then the
                // in-memory pattern stays. In both branches ApplyProfile sends the result and
                // clears SaveEnabled.
                var saved = ReadProfile(ProfilePath(SelectedProfile.Name));
                if (saved != null)
                    SelectedProfile.Pattern = saved.Pattern;
            }

            ApplyProfile(SelectedProfile.Name);
        }

        /// <summary>
        /// Restores the selected pattern to its preset settings, and the brightness and idle
        /// timers to their defaults.
        /// </summary>
        private void OnRestoreDefaults()
        {
            if (SelectedProfile == null)
                return;

            // If GetDefault returns null, the current pattern is kept.
            SelectedProfile.Pattern = SelectedProfile.Pattern.GetDefault() ?? SelectedProfile.Pattern;
            _patternManager.AcBrightness = SelectedProfile.Pattern.AcBrightness;
            _patternManager.DcBrightness = SelectedProfile.Pattern.DcBrightness;
            // The fields are set directly, bypassing the setters, which would each call
            // OnUpdateIdleTimer; the timers are sent once further down.
            _acIdleTimer = DefaultSettings.IDLE_TIMER_AC_VAL;
            _dcIdleTimer = DefaultSettings.IDLE_TIMER_DC_VAL;
            RaisePropertyChanged(nameof(AcIdleTimer));
            RaisePropertyChanged(nameof(DcIdleTimer));

            SelectProfile(SelectedProfile);
            _patternManager.ApplySelectedPattern();
            OnUpdateBrightness();
            OnUpdateIdleTimer();
            // The restored settings count as unsaved changes until the profile is saved.
            SaveEnabled = true;
        }

        #endregion

        #region Colours and painting

        private void OnSwitchColor(ColorPickerColors color)
        {
            if (SelectedColor != null)
                SelectedColor.Selected = false;

            SelectedColor = color;
            if (color != null)
            {
                color.Selected = true;
                // A null slot clears the selection but leaves CurrentColor as it was.
                CurrentColor = color.Color;
            }
        }

        /// <summary>
        /// Gives a colour slot of the selected pattern a new colour; the pattern regenerates its
        /// keys and is sent to the keyboard.
        /// </summary>
        private void OnColorSelectionChanged(KeyValuePair<int, Color>? selection)
        {
            if (selection == null || SelectedColors == null)
                return;

            // Slots are found by their Key; a key with no slot is ignored.
            var slot = SelectedColors.FirstOrDefault(x => x.Key == selection.Value.Key);
            if (slot != null)
                slot.Color = selection.Value.Value;
        }

        private void OnAddColorToColorList()
        {
            // The current colour is moved to the end without duplicating it: recent colours red,
            // blue, green with blue current become red, green, blue.
            var recent = new ObservableCollection<Color>(RecentColors.Where(x => x != CurrentColor)) { CurrentColor };
            _colorManager.SaveRecentColors(recent);
        }

        private void OnPatternChanged()
        {
            _patternManager.ApplySelectedPattern();
            SaveEnabled = true;
            RaiseSelectionChanged();
        }

        /// <summary>
        /// Paint mode edits the custom layout: a preset pattern is first turned into a custom one
        /// showing the same key colours.
        /// </summary>
        private void OnOpenPaintModeEditor()
        {
            if (!OnAndNotDefault)
                return;

            // The copy is taken before any conversion, so discarding returns a preset pattern as
            // it was, not its custom form.
            _patternBeforePaint = SelectedProfile.Pattern.DeepCopy();
            if (!SelectedProfile.Pattern.IsCustom)
            {
                var custom = DefaultPatterns.Find(x => x.IsCustom).DeepCopy();
                // Each key colour is deep-copied, so painting the custom pattern leaves the old
                // pattern's keys unchanged.
                custom.KeyColors = new ObservableCollection<KeyColorData>(SelectedProfile.Pattern.KeyColors.Select(x => x.DeepCopy()));
                custom.AcBrightness = SelectedProfile.Pattern.AcBrightness;
                custom.DcBrightness = SelectedProfile.Pattern.DcBrightness;
                SelectedProfile.Pattern = custom;
                SelectProfile(SelectedProfile);
                _patternManager.ApplySelectedPattern();
            }

            _paintUndo.Clear();
            // OnUpdateMultipleKeys checks this flag before it paints anything.
            KeyboardUiData.Editable = true;
            EditInPaintMode = true;
        }

        private void OnClosePaintModeEditor()
        {
            KeyboardUiData.Editable = false;
            EditInPaintMode = false;
            _paintUndo.Clear();
        }

        private void OnUndoPaintChanges()
        {
            if (_paintUndo.Count == 0)
                return;

            // The latest snapshot replaces the key colours, and the pattern is then sent to the
            // keyboard again.
            SelectedProfile.Pattern.KeyColors = new ObservableCollection<KeyColorData>(_paintUndo.Pop());
            _patternManager.ApplySelectedPattern();
        }

        private void OnDiscardPaintChanges()
        {
            if (_patternBeforePaint != null)
            {
                // The saved object itself is put back, not a copy, and the field is then cleared,
                // so a second discard does nothing.
                SelectedProfile.Pattern = _patternBeforePaint;
                SelectProfile(SelectedProfile);
                _patternManager.ApplySelectedPattern();
                _patternBeforePaint = null;
            }
            OnClosePaintModeEditor();
        }

        /// <summary>
        /// Paints the keys picked on the main keyboard (a click, a drag selection or a key group)
        /// in the current colour.
        /// </summary>
        private void OnUpdateMultipleKeys(List<KeyUiData> keys)
        {
            // Painting is ignored when the keyboard is off, the profile is the default one, paint
            // mode is not active or the pattern is not custom.
            if (!OnAndNotDefault || !KeyboardUiData.Editable || !SelectedProfile.Pattern.IsCustom)
                return;

            // One snapshot per call: after three strokes the stack holds three entries, and undo
            // pops the most recent one.
            _paintUndo.Push(SelectedProfile.Pattern.KeyColors.Select(x => x.DeepCopy()).ToList());
            SelectedProfile.Pattern.PaintKeys(keys.Select(x => x.Id), CurrentColor);
            _patternManager.ApplySelectedPattern();
            SaveEnabled = true;
        }

        #endregion

        #region Key groups

        private void OnOpenKeyGroupsEditor(KeyGroup keyGroup)
        {
            // A new group is named from its position: with 2 groups it becomes "<KeyGroup> 3". It
            // joins KeyGroups only when the editor closes.
            KeyGroupToEdit = keyGroup ?? new KeyGroup(_events, _patternManager.KeyboardType,
                ResourceDictionaryConverter.GetString("KeyGroupString") + " " + (KeyGroups.Count + 1), CurrentColor, new HashSet<int>());
            // The view's drag selection prefers the main keyboard, so it rests while a group is edited.
            KeyboardUiData.Editable = false;
            KeyGroupToEdit.KeyboardUiData.Editable = true;
            EditKeyGroup = true;
        }

        private void OnCloseKeyGroupsEditor()
        {
            if (KeyGroupToEdit != null)
            {
                KeyGroupToEdit.KeyboardUiData.Editable = false;
                // New groups are added here, and the whole list is then saved, so edits to
                // existing groups are written too.
                if (!KeyGroups.Contains(KeyGroupToEdit))
                    KeyGroups.Add(KeyGroupToEdit);
                _keyGroupsFileManager.SaveKeyGroups(KeyGroups.ToList());
            }

            KeyGroupToEdit = null;
            EditKeyGroup = false;
            // The main keyboard becomes editable again only if paint mode is still open.
            KeyboardUiData.Editable = EditInPaintMode;
        }

        private void OnDeleteConfirmedKeyGroup()
        {
            // Deletion runs through the DeleteKeyGroup command, so removing and saving happen in
            // one place; the pending group is cleared afterwards.
            DeleteKeyGroup.Execute(KeyGroupToRemove);
            KeyGroupToRemove = null;
        }

        private void OnDeleteKeyGroup(KeyGroup keyGroup)
        {
            if (keyGroup == null)
                return;

            KeyGroups.Remove(keyGroup);
            _keyGroupsFileManager.SaveKeyGroups(KeyGroups.ToList());
        }

        #endregion

        #region Keyboard state

        private void OnOpenDetailView()
        {
            var navigationParameters = new NavigationParameters();
            navigationParameters.Add("CardTitle", ResourceDictionaryConverter.GetString("KeyboardLightingString"));
            // The main region is sent to DetailView with the card title first; the detail region
            // is navigated to KeyboardView after that.
            _regionMgr.Regions["MainContentRegion"].RequestNavigate("DetailView", navigationParameters);
            _regionMgr.Regions["DetailContentRegion"].RequestNavigate(nameof(Views.KeyboardView));
        }

        private void OnUpdateIdleTimer()
        {
            // Both timers are sent on every call, whichever of them changed.
            _patternManager.UpdateIdleTimer(AcIdleTimer, true);
            _patternManager.UpdateIdleTimer(DcIdleTimer, false);
            RaisePropertyChanged(nameof(ErrorMessage));
        }

        private void OnUpdateBrightness()
        {
            _patternManager.ApplyBrightness(true);
            _patternManager.ApplyBrightness(false);
            RaisePropertyChanged(nameof(ErrorMessage));
        }

        private void OnKeyboardStatusUpdate()
        {
            KeyboardUiData.SetOn(On);
            // Key colours are pushed only while the keyboard is on, and they come from the
            // selected profile's pattern.
            if (On)
                KeyboardUiData.SetKeyColors(SelectedProfile.Pattern.KeyColors);
            RaisePropertyChanged(nameof(On));
            RaisePropertyChanged(nameof(OnAndNotDefault));
            RaisePropertyChanged(nameof(ACBrightness));
            RaisePropertyChanged(nameof(DCBrightness));
            // Refreshed on each status update, because any of the calls above may have set an
            // error in the pattern manager.
            RaisePropertyChanged(nameof(ErrorMessage));
        }

        #endregion
    }
}
