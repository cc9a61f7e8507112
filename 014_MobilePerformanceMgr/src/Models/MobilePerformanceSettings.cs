/*
 * Holds the performance-tuning state that the manager shows, and keeps it in step with the service
 * client and with saved JSON files. Construction first loads defaults. It then merges the
 * service's current profiles, index and toggles with what was saved, and pushes the merged toggles
 * and power plan back. Only after that does it subscribe to service events. Setters and commands
 * send user changes to the client. Callbacks take in service changes, and profile edits from the
 * service are marshalled onto the UI thread. RestoreDefaults copies the default profiles and flags
 * in and sends the service only what differs from its reported state.
 */
using Infrastructure;
using Infrastructure.Converters;
using Infrastructure.Events;
using Enum = System.Enum;
using System.Collections.Generic;
using Prism.Commands;
using Prism.Events;
using Prism.Logging;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using CustomizationMgr.Interfaces;
using VelnoNo.Events;
using VelnoNo.Interfaces;
using VelnoNo.NorrevanService;
using Infrastructure.Models;
using CustomizationMgr.ViewModels;
using System.Collections.ObjectModel;
using Prism.Mvvm;

namespace MobilePerformanceMgr.Models
{
    /// <summary>
    /// The performance settings behind MobilePerformanceSettingsMgr: profiles, toggles, defaults,
    /// service pushes and saved files. Kept free of WPF types; the manager (the summary card)
    /// hands it the UI thread's dispatcher and shows its properties.
    /// </summary>
    internal class MobilePerformanceSettings : BindableBase
    {
        /// <summary>
        /// The service client used by every setter, callback and RestoreDefaults; set once in the
        /// constructor.
        /// </summary>
        private VelnoNo.NorrevanService.INorrevanService _client;
        private bool _errorMessage;

        private readonly IEventAggregator _events;
        private readonly ILoggerFacade _logger;

        /// <summary>
        /// Setting the flag also re-raises all five bound state properties through RefreshUI.
        /// </summary>
        public bool ErrorMessage { get { return _errorMessage; } set {SetProperty(ref _errorMessage, value); RefreshUI(); } }


        /// <summary>
        /// Becomes true only when a constructor run throws nothing; until then RestoreDefaults
        /// writes no saved files, so a first-launch restore writes none.
        /// </summary>
        private bool _init_finish;
        /// <summary>
        /// The _default fields hold what RestoreDefaults returns to; the matching fields without
        /// the prefix hold the live state.
        /// </summary>
        private bool _defaultBenchmarkMode;
        private bool _benchmarkMode;
        private bool _defaultGamingPowerSaverMode;
        private bool _gamingPowerSaverMode;
        /// <summary>
        /// Runs an action on the UI thread; service pushes arrive on another thread.
        /// </summary>
        private readonly Action<Action> UiDispatcher;

        /// <summary>
        /// Loads the defaults (the custom settings' when there are any, else the service's), the
        /// current state from the service and the saved files, and follows the service's pushes. On
        /// first launch the defaults are applied. Any failure leaves ErrorMessage set.
        /// </summary>
        public MobilePerformanceSettings(INorrevanService client, IEventAggregator events, ILoggerFacade logger,
            MobilePerformanceTuningCustomSettings customSettings, bool firstLaunch, Action<Action> uiDispatcher)
        {
            _client = client;
            _events = events;
            _logger = logger;
            UiDispatcher = uiDispatcher;
            // Three modes offered for CPU and fan on either side of a profile.
            _profileOptions = new List<int> { MobilePerformanceTuningConstants.PERFORMANCE_MODE, MobilePerformanceTuningConstants.BALANCED_STANDARD_MODE, MobilePerformanceTuningConstants.BATTERY_SAVER_QUIET_MODE };
            // CPU mode 1 does not allow fan mode 3 (see UpdateProfile).
            _performanceLimitedFanOptions = new List<int> { MobilePerformanceTuningConstants.PERFORMANCE_MODE, MobilePerformanceTuningConstants.BALANCED_STANDARD_MODE };
            _restoreDefaultCommand = new DelegateCommand(RestoreDefaults);
            _selectedProfileChanged = new DelegateCommand<PerformanceProfile>(SwitchProfiles);
            _updateProfiles = new DelegateCommand<PerformanceProfile>(UpdateProfile);
            _currentProfiles = new ObservableCollection<PerformanceProfile>();
            try
            {
                // The default collection is created here because LoadCustomDefaults adds to it,
                // while LoadClientDefaults builds its own from the service.
                if (customSettings != null)
                {
                    _defaultCurrentProfiles = new ObservableCollection<PerformanceProfile>();
                    LoadCustomDefaults(customSettings);
                }
                else
                {
                    LoadClientDefaults();
                }
                // Runs after the defaults are loaded, because it passes the default
                // passive-cooling and power-saver values to the file loaders.
                GetPerformanceState();
                if (firstLaunch)
                {
                    // Inside the constructor _init_finish is still false, so this restore pushes
                    // to the service but saves no files.
                    RestoreDefaults();
                }
                // Subscribing last keeps service pushes away from the callbacks while the profiles
                // and the selection are still being built.
                SubscribeToCallbackEvents();
                _init_finish = true;
            }
            catch (Exception ex)
            {
                ErrorMessage = true;
                _logger.Log(ex.ToString(), Category.Exception, Priority.High);
            }
        }

        public bool PassiveCoolingMode { 
            get { return _passiveCoolingMode; }
            set {
                // The guard keeps a repeated value from reaching the service and the saved file.
                if (_passiveCoolingMode == value) return;
                SetProperty(ref _passiveCoolingMode, value);
                // The service takes a disabled flag, so the value is inverted: true here sends
                // false.
                _client.DisablePassiveCoolingMode(!value);
                SaveCurrentPCMsetting(value);
            } 
        }
        public bool BenchmarkMode {
            get { return _benchmarkMode; }
            set {
                // When benchmark is turned off and a profile is selected, the passive-cooling
                // state is sent again (inverted as above). Turning benchmark on only calls
                // ApplyBenchmarkMode. Unlike the other toggles, nothing is saved to a file.
                if (BenchmarkMode == value) return;
                SetProperty(ref _benchmarkMode, value);
                _client.ApplyBenchmarkMode(value);
                if (_selectedProfile != null)
                { 
                    if (!value) { _client.DisablePassiveCoolingMode(!_passiveCoolingMode); }
                }
            } 
        }

        public bool GamingPowerSaverMode
        {
            get { return _gamingPowerSaverMode; }
            set
            {
                if (_gamingPowerSaverMode == value) return;
                SetProperty(ref _gamingPowerSaverMode, value);
                _client.SetGamingPowerSaverMode(value);
                SaveCurrentGamingPowerSavorModeSetting(value);
            }
        }
        public List<int> ProfileOptions => _profileOptions;
        public List<int> PerformanceLimitedFanOptions => _performanceLimitedFanOptions;

        /// <summary>
        /// Values read from the saved files during GetPerformanceState.
        /// </summary>
        private PCMSettings.PCMstate Pre_PCMSetting;
        private ProfileIndex Pre_Index;
        private GamingPowerSaverModeSetting.GamingPowerSaverModeState Pre_GamingPowerSaverModeSetting;

        public PerformanceProfile SelectedProfile
        {
            get { return _selectedProfile; }
            set {
                // The callbacks, refresh and restore write the field directly and bypass this
                // setter, so only a user or tray switch sends the profile from here.
                if (SelectedProfile == value) return;
                SetProperty(ref _selectedProfile, value);
                // The profile's AC and DC settings are sent before it is applied, so the applied
                // profile carries the values held here.
                _client.UpdateProfile(_selectedProfile.Index, 
                    _selectedProfile.Ac, _selectedProfile.Dc);
                _client.ApplyProfile(_selectedProfile.Index);
                if (osdEnabled)
                {
                    _events.GetEvent<OsdNotificationEvent>().Publish(
                   new KeyValuePair<OsdType, int>(OsdType.PerformanceMode, (int)_selectedProfile.Index));
                }
            } 
        }

        public ObservableCollection<PerformanceProfile> CurrentProfiles
        {
            get { return _currentProfiles; }
            set {SetProperty(ref _currentProfiles, value); }
        }

        public DelegateCommand RestoreDefaultCommand
        {
            get { return _restoreDefaultCommand; }
            set { SetProperty(ref _restoreDefaultCommand, value); }
        }
        public DelegateCommand<PerformanceProfile> SelectedProfileChanged
        {
            get { return _selectedProfileChanged; }
            set { SetProperty(ref _selectedProfileChanged, value); }
        }
        public DelegateCommand<PerformanceProfile> UpdateProfiles
        {
            get { return _updateProfiles; }
            set { SetProperty(ref _updateProfiles, value); }
        }

        readonly List<int> _profileOptions;
        public readonly List<int> _performanceLimitedFanOptions;
        private bool _defaultPassiveCoolingMode;
        private bool _passiveCoolingMode;

        private PerformanceProfile _defaultSelectedProfile;
        private PerformanceProfile _selectedProfile;

        private ObservableCollection<PerformanceProfile> _defaultCurrentProfiles;
        private ObservableCollection<PerformanceProfile> _currentProfiles;
        
        DelegateCommand _restoreDefaultCommand;
        DelegateCommand<PerformanceProfile> _selectedProfileChanged;
        DelegateCommand<PerformanceProfile> _updateProfiles;
        DelegateCommand _passCoolingModeCommand;
        DelegateCommand _gamingPowerSaverModeCommad;

        /// <summary>
        /// Handles BenchmarkModeEvent. Going through the setter calls the service only when the
        /// value differs from the one held.
        /// </summary>
        private void BenchmarkModeEnabled(bool enabled)
        {
            BenchmarkMode = enabled;
        }

        /// <summary>
        /// Hands the tray app three menu entries, keyed by localized text. Each entry switches to
        /// one profile through SelectedProfile, so the service is updated just as for a pick in the
        /// view.
        /// </summary>
        internal void PublishTrayAppMenuItems()
        {
            var menuItemText = new Dictionary<string, EventHandler>()
            {
                {ResourceDictionaryConverter.GetString("SwitchToPerformanceString"),(s,e) => SwitchProfiles(ProfileIndex.Performance) },
                {ResourceDictionaryConverter.GetString("SwitchToBalancedString"),(s,e) => SwitchProfiles(ProfileIndex.Balanced)},
                {ResourceDictionaryConverter.GetString("SwitchToBatterySaverString"),(s,e) => SwitchProfiles(ProfileIndex.BatterySaver)},
            };
            _events.GetEvent<AddTrayAppMenuItemsEvent>().Publish(menuItemText);
        }

        /// <summary>
        /// Starts false and follows OsdEnabledEvent; while it is false, no OSD notification is
        /// published for profile changes.
        /// </summary>
        private bool osdEnabled = false;
        private void ExternalOsdEnabled(bool enabled)
        {
            osdEnabled = enabled;
        }

        private void SubscribeToCallbackEvents()
        {
            _events.GetEvent<CurrentPerformanceProfileEvent>().Subscribe(CurrentProfileCallback);
            _events.GetEvent<ProfileSettingEvent>().Subscribe(ProfileSettingCallback);
            _events.GetEvent<PassiveCoolingEvent>().Subscribe(PassiveCoolingCallback);
            _events.GetEvent<BenchmarkModeEvent>().Subscribe(BenchmarkModeEnabled);
            _events.GetEvent<GamingPowerSaverEvent>().Subscribe(GamingPowerSaverCallback);
            _events.GetEvent<OsdEnabledEvent>().Subscribe(ExternalOsdEnabled);
        }

        /// <summary>
        /// The service reports the profile now active. While benchmark mode is on, the report is
        /// not taken: benchmark is switched off through its setter, the held selection is applied
        /// and re-sent, and the method returns.
        /// </summary>
        private void CurrentProfileCallback(ProfileIndex index)
        {
            if (BenchmarkMode)
            {
                BenchmarkMode = false;
                if (osdEnabled)
                {
                    _events.GetEvent<OsdNotificationEvent>().Publish(
                   new KeyValuePair<OsdType, int>(OsdType.PerformanceMode, (int)_selectedProfile.Index));
                }
                _client.ApplyProfile(_selectedProfile.Index);
                _client.UpdateProfile(_selectedProfile.Index,_selectedProfile.Ac, _selectedProfile.Dc);
                return;
            }
            // Otherwise the reported index is taken by writing the field directly, so nothing is
            // sent back to the service. The profile is then announced, shown and saved along with
            // its index.
            if (_selectedProfile.Index != index)
            {
                _selectedProfile = CurrentProfiles.FirstOrDefault(p => p.Index == index);
            }
            if (osdEnabled)
            {
                _events.GetEvent<OsdNotificationEvent>().Publish(
               new KeyValuePair<OsdType, int>(OsdType.PerformanceMode, (int)_selectedProfile.Index));
            }
            RefreshUI();
            SaveCurrentState(_selectedProfile);
            SaveCurrentIndex(index);
        }

        private void PassiveCoolingCallback(bool disabled)
        {
            // The setter saves only on a change, so this call saves even when the service repeats
            // the state already held.
            PassiveCoolingMode = !disabled;
            SaveCurrentPCMsetting(_passiveCoolingMode);
        }

        private void GamingPowerSaverCallback(bool enable)
        {
            // Only the file is written; the GamingPowerSaverMode property and the UI keep their
            // current value.
            SaveCurrentGamingPowerSavorModeSetting(enable);
        }

        private void ProfileSettingCallback(PerformanceProfile newProfile)
        {
            // Runs through UiDispatcher because it edits entries of the collection the views bind
            // to.
            UiDispatcher(() =>
            {
                // IndexOf and the indexer return the same instance that FirstOrDefault found: the
                // entry with the pushed profile's index.
                var OldProfile = CurrentProfiles[CurrentProfiles.IndexOf(CurrentProfiles.FirstOrDefault(p => p.Index == newProfile.Index))];
                // The change is accepted when any of the six fields differs.
                if (OldProfile.Ac.CpuMode != newProfile.Ac.CpuMode || OldProfile.Ac.DGpuMode != newProfile.Ac.DGpuMode || OldProfile.Ac.FanMode!= newProfile.Ac.FanMode || OldProfile.Dc.CpuMode != newProfile.Dc.CpuMode || OldProfile.Dc.DGpuMode != newProfile.Dc.DGpuMode || OldProfile.Dc.FanMode != newProfile.Dc.FanMode )
                {
                    // The settings are copied into the entry held in CurrentProfiles, so it stays
                    // the same instance (and the selected one, if it was).
                    OldProfile.Ac = newProfile.Ac;
                    OldProfile.Dc = newProfile.Dc;
                    RefreshUI();
                }
            });
        }

        /// <summary>
        /// Without custom settings, benchmark and power saver default to off and passive cooling to
        /// on. The profiles and the default selection come from the service's defaults.
        /// </summary>
        private void LoadClientDefaults()
        {
            _defaultBenchmarkMode = false;
            _defaultPassiveCoolingMode = true;
            _defaultGamingPowerSaverMode = false;
            _defaultCurrentProfiles = new ObservableCollection<PerformanceProfile>(_client.GetDefaultProfiles());
            _defaultSelectedProfile = _defaultCurrentProfiles.FirstOrDefault(p => p.Index == _client.GetDefaultProfile());
        }

        private bool CopyMode(bool mode)
        {
            if (mode == true)
                return true;

            else return false;
        }
        /// <summary>
        /// Deep copy with new Ac and Dc mode objects, so edits to the copy never change the source
        /// profile's modes.
        /// </summary>
        private PerformanceProfile CopyProfile(PerformanceProfile profile)
        {
            return new PerformanceProfile()
            {
                Ac = new PerformanceMode()
                {
                    CpuMode = profile.Ac.CpuMode,
                    DGpuMode = profile.Ac.DGpuMode,
                    FanMode = profile.Ac.FanMode
                },
                Dc = new PerformanceMode()
                {
                    CpuMode = profile.Dc.CpuMode,
                    DGpuMode = profile.Dc.DGpuMode,
                    FanMode = profile.Dc.FanMode
                },
                Index = profile.Index
            };
        }
        /// <summary>
        /// Fills the collection created in the constructor with copies, so the custom settings
        /// object is never edited through the defaults.
        /// </summary>
        private void LoadCustomDefaults(MobilePerformanceTuningCustomSettings customSettings)
        {            
            _defaultBenchmarkMode = CopyMode(customSettings.BenchmarkMode);
            _defaultPassiveCoolingMode = CopyMode(customSettings.PassiveCoolingMode);
            _defaultGamingPowerSaverMode = CopyMode(customSettings.GamingPowerSaverMode);
            foreach (var profile in customSettings.CurrentProfiles)
            {
                _defaultCurrentProfiles.Add(CopyProfile(profile));
            }

            // A saved index that matches no profile falls back to the first profile.
            _defaultSelectedProfile = _defaultCurrentProfiles.FirstOrDefault(p => (int)p.Index == customSettings.SelectedProfileIndex);
            if (_defaultSelectedProfile == null)
            {
                _defaultSelectedProfile = _defaultCurrentProfiles[0];
            }

        }

        /// <summary>
        /// Normalizes a profile edited in the view, then pushes and saves it. On each side the GPU
        /// mode follows the CPU mode. A CPU PERFORMANCE_MODE paired with fan
        /// BATTERY_SAVER_QUIET_MODE has its fan raised, so AC CPU PERFORMANCE_MODE with fan
        /// BATTERY_SAVER_QUIET_MODE leaves with GPU and fan both PERFORMANCE_MODE.
        /// </summary>
        public void UpdateProfile(PerformanceProfile profile)
        {
            profile.Ac.DGpuMode = profile.Ac.CpuMode;
            profile.Dc.DGpuMode = profile.Dc.CpuMode;
            if (profile.Ac.CpuMode == MobilePerformanceTuningConstants.PERFORMANCE_MODE && profile.Ac.FanMode == MobilePerformanceTuningConstants.BATTERY_SAVER_QUIET_MODE)
                    profile.Ac.FanMode = MobilePerformanceTuningConstants.PERFORMANCE_MODE;
            if (profile.Dc.CpuMode == MobilePerformanceTuningConstants.PERFORMANCE_MODE && profile.Dc.FanMode == MobilePerformanceTuningConstants.BATTERY_SAVER_QUIET_MODE)
                    profile.Dc.FanMode = MobilePerformanceTuningConstants.PERFORMANCE_MODE;
            // The edits come first because this copies the collection's entries; when the profile
            // is one of them, the copies carry the normalized values.
            RefreshCurrentProfiles();
            _client.UpdateProfile(profile.Index, profile.Ac, profile.Dc);
            SaveCurrentState(profile);
        }
        /// <summary>
        /// Replaces each entry with a fresh copy of its values so bound views rebuild. The
        /// selection is pointed at the new instance with the same index without going through the
        /// setter, so nothing is sent to the service.
        /// </summary>
        private void RefreshCurrentProfiles()
        {
            // The values are copied out first because the collection is cleared before the entries
            // are added again.
            var tempProfiles = new ObservableCollection<PerformanceProfile>();
            foreach (var item in _currentProfiles)
            {
                tempProfiles.Add(CopyProfile(item));
            }
            _currentProfiles.Clear();
            foreach (var item in tempProfiles)
            {
                var temp = CopyProfile(item);
                _currentProfiles.Add(temp);
                if (temp.Index == _selectedProfile.Index)
                {
                    _selectedProfile = temp;
                }
            }
            RefreshUI();
        }
        /// <summary>
        /// Looking up by index makes the selection the instance held in CurrentProfiles, not the
        /// object passed in; a null argument is ignored.
        /// </summary>
        private void SwitchProfiles(PerformanceProfile newProfile)
        {
            if (newProfile != null)
                SelectedProfile = CurrentProfiles.FirstOrDefault(p => p.Index == newProfile.Index);
        }
        private void SwitchProfiles(ProfileIndex index)
        {
            SelectedProfile = CurrentProfiles.FirstOrDefault(p => p.Index == index);
        }

        /// <summary>
        /// Returns the profiles, the selection and the three toggles to their defaults. The service
        /// state is read before anything changes, and each value is sent only where it differs from
        /// that state, so an unchanged setting is not applied again.
        /// </summary>
        public void RestoreDefaults()
        {
            var state = _client.GetCurrentState();

            _currentProfiles.Clear();
            foreach (var item in _defaultCurrentProfiles)
            {
             _currentProfiles.Add(CopyProfile(item));
            }

            _selectedProfile = _currentProfiles.FirstOrDefault(p => p.Index == _defaultSelectedProfile.Index);

            foreach (var sdkProfile in _client.GetCurrentProfiles())
            {
                var profile = _currentProfiles.FirstOrDefault(p => p.Index == sdkProfile.Index);
                // A profile is sent again when any of its six CPU, fan or GPU fields differs from
                // the service's copy.
                if (sdkProfile.Ac.CpuMode != profile.Ac.CpuMode || sdkProfile.Ac.FanMode != profile.Ac.FanMode || sdkProfile.Ac.DGpuMode != profile.Ac.DGpuMode || sdkProfile.Dc.CpuMode != profile.Dc.CpuMode || sdkProfile.Dc.FanMode != profile.Dc.FanMode || sdkProfile.Dc.DGpuMode != profile.Dc.DGpuMode)
                {
                    _client.UpdateProfile(profile.Index, profile.Ac, profile.Dc);
                }
            }

            if (state.SelectedProfileIndex != _selectedProfile.Index)
            {
                _client.ApplyProfile(_selectedProfile.Index);
            }

            // The fields are written directly rather than through the setters, which would push
            // and save on every change; the push below happens only on a real difference.
            _passiveCoolingMode = _defaultPassiveCoolingMode;
            if (_passiveCoolingMode != state.PassiveCooling)
            {
                _client.DisablePassiveCoolingMode(!_defaultPassiveCoolingMode);
            }

            _benchmarkMode = _defaultBenchmarkMode;
            if (_benchmarkMode != state.BenchmarkMode)
            {
                _client.ApplyBenchmarkMode(_benchmarkMode);
            }

            _gamingPowerSaverMode = _defaultGamingPowerSaverMode;
            if (_gamingPowerSaverMode != state.GamingPowerSaverMode)
            {
                _client.SetGamingPowerSaverMode(_gamingPowerSaverMode);
            }

            // Files are written only once construction has finished, and every default profile is
            // saved, not just the changed ones.
            if (_init_finish)
            {
                foreach (var item in _defaultCurrentProfiles)
                    SaveCurrentState(item);
                SaveCurrentIndex(_defaultSelectedProfile.Index);
                SaveCurrentPCMsetting(_defaultPassiveCoolingMode);
                SaveCurrentGamingPowerSavorModeSetting(_defaultGamingPowerSaverMode);
            }
            RefreshUI();
        }

        /// <summary>
        /// Builds the live state: service profiles overlaid by their saved files, and the saved
        /// index and toggles taking precedence over the service's. The merged toggles and the power
        /// plan are then pushed to the service.
        /// </summary>
        private void GetPerformanceState()
        {
            StateModel.CreateFolder();
            PCMSettings.CreateFolder();
            GamingPowerSaverModeSetting.CreateFolder();
            var state = _client.GetCurrentState();

            StateModel statemodel = null;

            foreach (var item in _client.GetCurrentProfiles())
            {
                // The entry is added before its fields are overwritten; since it is the same
                // instance, the collection ends up holding the saved values.
                _currentProfiles.Add(item);
                statemodel = StateModel.LoadCurrentStatefromjson(item);
                if (statemodel != null)
                {
                    item.Ac = statemodel.AC;
                    item.Dc = statemodel.DC;
                    item.Index = statemodel.Index;
                }
                
            }
            // The service's index is passed in and the returned index wins. When the two differ,
            // the state object is changed so the selection and power plan below use the saved
            // index.
            Pre_Index = StateModel.Loadindexfromjson(state.SelectedProfileIndex);
            if (state.SelectedProfileIndex != Pre_Index) { state.SelectedProfileIndex = Pre_Index; }


            _selectedProfile = CurrentProfiles.FirstOrDefault(p => p.Index == state.SelectedProfileIndex);

            Pre_PCMSetting = PCMSettings.LoadPCMSettingfromjson(_defaultPassiveCoolingMode);
            // A saved True or False replaces the service's value; any other saved state keeps it.
            // The power-saver file below is handled the same way.
            if (Pre_PCMSetting is PCMSettings.PCMstate.False) { state.PassiveCooling = false; }
            else if (Pre_PCMSetting is PCMSettings.PCMstate.True) { state.PassiveCooling = true; }

            Pre_GamingPowerSaverModeSetting = GamingPowerSaverModeSetting.LoadSettingfromjson(_defaultGamingPowerSaverMode);
            if (Pre_GamingPowerSaverModeSetting is GamingPowerSaverModeSetting.GamingPowerSaverModeState.False) { state.GamingPowerSaverMode = false; }
            else if (Pre_GamingPowerSaverModeSetting is GamingPowerSaverModeSetting.GamingPowerSaverModeState.True) { state.GamingPowerSaverMode = true; }

            _passiveCoolingMode = state.PassiveCooling;
            _benchmarkMode = state.BenchmarkMode;
            _gamingPowerSaverMode = state.GamingPowerSaverMode;

            // All three toggles are pushed every time, since the saved files may differ from what
            // the service reported.
            _client.DisablePassiveCoolingMode(!_passiveCoolingMode);
            _client.ApplyBenchmarkMode(_benchmarkMode);
            _client.SetGamingPowerSaverMode(_gamingPowerSaverMode);
            // The power plan follows the selected index, which may come from the saved file rather
            // than the client.
            // PowerPlanMode numbers Performance, Balance and BatterySaver as ProfileIndex does (1-3).
            _client.SetPowerPlan((PowerPlanMode)state.SelectedProfileIndex);
            RefreshUI();
        }



        /// <summary>
        /// Each profile is saved under its index name, so each of the three profiles has its own
        /// saved state.
        /// </summary>
        private void SaveCurrentState(PerformanceProfile profile)
        {
            StateModel.SerializeState(profile, profile.Index.ToString());
        }
        private void SaveCurrentIndex(ProfileIndex index)
        {
            StateModel.SerializeIndex(index);
        }

        private void SaveCurrentPCMsetting(bool setting)
        {
            PCMSettings.SerializePCMState(setting);
        }

        private void SaveCurrentGamingPowerSavorModeSetting(bool setting)
        {
            GamingPowerSaverModeSetting.SerializeState(setting);
        }

        /// <summary>
        /// Raises change notifications by name for the five bound properties. This covers the cases
        /// where backing fields were written directly and no setter raised anything.
        /// </summary>
        private void RefreshUI()
        {
            RaisePropertyChanged("PassiveCoolingMode");
            RaisePropertyChanged("BenchmarkMode");
            RaisePropertyChanged("GamingPowerSaverMode");
            RaisePropertyChanged("SelectedProfile");
            RaisePropertyChanged("CurrentProfiles");
        }
    }
}
