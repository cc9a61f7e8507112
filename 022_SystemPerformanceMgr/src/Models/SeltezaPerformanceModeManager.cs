using CustomizationMgr.Interfaces;
using Infrastructure.Converters;
using Infrastructure.Events;
using Infrastructure.Models;
using MelbeLio;
using MelbeLio.Events;
using MelbeLio.PerformanceTuning.Interface;
using Prism.Events;
using Prism.Logging;
using Prism.Mvvm;
using System.Windows.Media;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using SystemPerformanceMgr.Constants;
using SystemPerformanceMgr.Interfaces;
using SystemPerformanceMgr.Models.Events;
using MelbeLio.PerformanceTuningService;

namespace SystemPerformanceMgr.Models
{
    /// <summary>
    /// Performance mode manager
    /// </summary>
    public class SeltezaPerformanceModeManager : BindableBase, INucPerformanceModeManager
    {
        #region Private Members

        // app profile filename.
        private static readonly string PROFILES_PATH = Path.Combine(ApplicationConstants.GetProfileFolderPath(), "PerformanceTuningProfile.json");

        // Custom app profile filename.
        private static readonly string CUSTOM_PROFILE_PATH = Path.Combine(ApplicationConstants.GetProfileFolderPath(), "PerformanceTuningCustomProfile.json");

        // event aggregator for raising prism events.
        private readonly IEventAggregator _events;

        // reference to a prism logging facade.
        private readonly ILoggerFacade _logger;

        // custom resource manager.
        private readonly ICustomResourceManager _customResourceManager;

        // IPerformanceTuningClient instance
        private readonly IPerformanceTuningClient _performanceTuningClient;

        private PowerProfile _currentPowerMode;
        private FanProfile _fanProfile;
        private ObservableCollection<PowerProfile> _supportedCpuModes;
        private string _currentFanMode;
        private PowerProfile _custom;


        #endregion

        #region Public Members

        /// <summary>
        /// Current power profile mode.
        /// </summary>
        public PowerProfile CurrentPowerMode
        {
            get { return _currentPowerMode; }
            set
            {
                _currentPowerMode = value;
                // publish the a power mode change event.
                _events.GetEvent<PowerModeChangedEvent>().Publish();
            }
        }

        /// <summary>
        /// current Fan profile
        /// </summary>
        public FanProfile CurrentFanProfile
        {
            get { return _fanProfile; }
            set { _fanProfile = value; }
        }

        /// <summary>
        /// Supported CPU power modes.
        /// </summary>
        public ObservableCollection<PowerProfile> SupportedCpuModes
        {
            get
            {
                return _supportedCpuModes;
            }
            set
            {
                SetProperty(ref _supportedCpuModes, value);
            }
        }

        /// <summary>
        /// Current Power Mode value in Bios
        /// </summary>
        public PowerSetting CurrentBiosPowerSetting { get; private set; }

        /// <summary>
        /// Current CPU fan mode.
        /// </summary>
        public string CurrentFanMode
        {
            get { return _currentFanMode; }
            private set
            {
                _currentFanMode = value;
                _events.GetEvent<FanModeChangedEvent>().Publish();
            }
        }

        /// <summary>
        /// Supported CPU fan modes.
        /// </summary>
        public List<string> SupportedFanModes { get; private set; }

        /// <summary>
        /// Tau Values Slider Steps
        /// </summary>
        public DoubleCollection TauValues { get; private set; }

        /// <summary>
        /// True if power modes are supported, else false.
        /// </summary>
        public bool PowerModesSupported { get; private set; }

        /// <summary>
        /// True if fan modes are supported, else false.
        /// </summary>
        public bool FanModesSupported { get; private set; }

        /// <summary>
        /// Custom Performance Tuning Profile
        /// </summary>
        public PowerProfile Custom
        {
            get
            {
                return _custom;
            }
            set
            {
                SetProperty(ref _custom, value);
            }
        }

        /// <summary>
        /// PL1 Max Value
        /// </summary>
        public int Max_PL1 { get; set; }

        /// <summary>
        /// PL2 Max Value
        /// </summary>
        public int Max_PL2 { get; set; }

        /// <summary>
        /// Tau Max Value
        /// </summary>
        public int Max_Tau { get; set; }

        /// <summary>
        /// Temperature Min Value
        /// </summary>
        public int Temp_Min { get; set; }

        /// <summary>
        /// Temperature Max Value
        /// </summary>
        public int Temp_Max { get; set; }

        /// <summary>
        /// Fan Min Value
        /// </summary>
        public int Duty_Min { get; set; }

        /// <summary>
        /// Fan Max Value
        /// </summary>
        public int Duty_Max { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="events">Event aggregator for raising prism events.</param>
        /// <param name="logger">Interface reference to a prism logging facade.</param>
        /// <param name="customResourceManager">Custom resource manager.</param>
        /// <param name="performanceTuningClient">performance tuning client instance</param>
        public SeltezaPerformanceModeManager(IEventAggregator events,
                                        ILoggerFacade logger,
                                        ICustomResourceManager customResourceManager,
                                        IPerformanceTuningClient performanceTuningClient) 
        {
            _events = events;
            _logger = logger;
            _customResourceManager = customResourceManager;
            _performanceTuningClient = performanceTuningClient;

            // PowerProfile is a struct, so null here means no saved profile; the nullable keeps
            // that apart from a default profile.
            PowerProfile? powerProfile = null;
            string fanMode = null;
            // get the Saved Settings
            var _savedSettings = GetSavedSettings();
            // A missing or unreadable settings file leaves both values null, so both profile and
            // fan mode fall back to the current BIOS state.
            if (_savedSettings != null)
            {
                powerProfile = _savedSettings.Item1;
                fanMode = _savedSettings.Item2;
            }
            // Comparing with true keeps the branch off when the client returns false.
            if (_performanceTuningClient.GetPowerLevelControlSupported() == true)
            {
                PowerModesSupported = true;
                GetSupportedPowerModes(powerProfile);
            }
            else
            {
                PowerModesSupported = false;
            }
            if (_performanceTuningClient.IsFanEcSupported() == true && _performanceTuningClient.IsFanProfilesSupported() == true)
            {
                FanModesSupported = true;
                GetSupportedFanModes(fanMode);
                // Uses the fan mode resolved by GetSupportedFanModes, which may be null when the
                // saved or BIOS name is not in the supported list.
                _fanProfile = GetFanProfileData(_currentFanMode);
            }
            else
            {
                FanModesSupported = false;
            }
            // The fan slider range needs the fan modes and the tray presets the power modes, so each
            // runs only when its modes are supported.
            AllTauValues();
            if (FanModesSupported)
            {
                SetDefaultTemprature();
            }
            if (PowerModesSupported)
            {
                PublishTrayAppMenuItems();
            }
        }

        /// <summary>
        /// Publish the tray app menu items to the shell.
        /// </summary>
        private void PublishTrayAppMenuItems()
        {
            var trayappMenuitems = PerformanceTuningSdk.TrayMenuItems(SupportedCpuModes, ResourceDictionaryConverter.GetString("Custom"),
                ResourceDictionaryConverter.GetString, SwitchProfiles);
            _events.GetEvent<AddTrayAppMenuItemsEvent>().Publish(trayappMenuitems);
        }

        /// <summary>
        /// switch the performance profiles
        /// </summary>
        /// <param name="name"></param>
        private void SwitchProfiles(string name)
        {
            // Setting CurrentPowerMode publishes PowerModeChangedEvent before SwitchCpuModesEvent,
            // and it is null if no profile has this name.
            CurrentPowerMode = SupportedCpuModes.FirstOrDefault(x => x.Name == name);
            _events.GetEvent<SwitchCpuModesEvent>().Publish(CurrentPowerMode);
        }

        /// <summary>
        /// Set default values for temprature and fan slider
        /// </summary>
        private void SetDefaultTemprature()
        {
            // The duty range comes from the "Cool" fan profile, matched without regard to case;
            // its first fan setting's PrimaryDutyIncrement becomes the slider maximum.
            var defaultfan = _performanceTuningClient.GetFanProfileData(SupportedFanModes.FirstOrDefault(x => string.Equals (x, "Cool", StringComparison.OrdinalIgnoreCase)));
            Temp_Min = 0;
            Temp_Max = 100;
            Duty_Min = 1;
            // Requires at least one fan setting in the Cool profile, otherwise indexing [0]
            // throws.
            Duty_Max = defaultfan.fanSettings[0].PrimaryDutyIncrement;
        }

        /// <summary>
        /// Get the fan profile data
        /// </summary>
        /// <param name="currentFanMode">current CPU fan mode</param>
        /// <returns>fan profile</returns>
        public FanProfile GetFanProfileData(string currentFanMode)
        {
            return _performanceTuningClient.GetFanProfileData(currentFanMode);
        }

        /// <summary>
        /// Get power settings from Bios
        /// </summary>
        private void GetCurrentBiosPowerSetting()
        {
            CurrentBiosPowerSetting = _performanceTuningClient.GetCurrentPowerSettings();
        }

        /// <summary>
        /// Get the saved settings.
        /// </summary>
        /// <returns>Profile mmode and Fan Mode</returns>
        private Tuple<PowerProfile, string> GetSavedSettings()
        {
            // The expected type is passed as the allowed list, so only a Tuple of PowerProfile and
            // fan mode name is accepted from the file.
            return SeltezaJsonSerializer.Deserialize<Tuple<PowerProfile, string>>(PROFILES_PATH, new List<Type> { typeof(Tuple<PowerProfile, string>) }, null);
        }

        /// <summary>
        /// Get Supported power modes
        /// Called when app is started.
        ///  </summary>
        private void GetSupportedPowerModes(PowerProfile? savedSetting)
        {
            // Runs only once; later calls keep the first list and selection.
            if (SupportedCpuModes == null)
            {
                GetCurrentBiosPowerSetting();
                SupportedCpuModes = new ObservableCollection<PowerProfile>(_performanceTuningClient.GetSupportedPowerProfiles());
                // Sorted by internal name so the order stays the same whatever order the client
                // returns.
                SupportedCpuModes = new ObservableCollection<PowerProfile>(SupportedCpuModes.OrderBy(x => x.Name).ToList());
                if (savedSetting?.Name == ResourceDictionaryConverter.GetString("Custom"))
                {
                    // A saved Custom profile is reused with TauHt forced to 110; any other saved
                    // choice starts Custom from the BIOS PL1, PL2 and Tau.
                    _custom = (PowerProfile)savedSetting;
                    _custom.TauHt = 110;
                }
                else
                {
                    _custom = new PowerProfile();
                    _custom.Name = ResourceDictionaryConverter.GetString("Custom");
                    // The BIOS values are cast to byte, so anything above 255 wraps; for example
                    // 300 becomes 44.
                    _custom.PL1 = (byte)CurrentBiosPowerSetting.PL1;
                    _custom.PL2 = (byte)CurrentBiosPowerSetting.PL2;
                    _custom.Tau = (byte)CurrentBiosPowerSetting.Tau;
                }
                // Custom is added after sorting so it always sits last in the list.
                SupportedCpuModes.Add(Custom);
                int current = PerformanceTuningSdk.SelectCurrentPowerMode(SupportedCpuModes, savedSetting, CurrentBiosPowerSetting);
                if (current > -1)
                {
                    _currentPowerMode = SupportedCpuModes[current];
                }
                // Slider maximums are taken from the "MAX PERFORMANCE" profile; if the client
                // reports no such profile, SetMaxValues gets a default struct and every maximum
                // becomes 0.
                SetMaxValues(SupportedCpuModes.FirstOrDefault(x => x.Name.Equals("MAX PERFORMANCE", StringComparison.OrdinalIgnoreCase)));
            }
        }

        /// <summary>
        /// Set Max and Min values for all Sliders
        /// </summary>
        /// <param name="powerProfile">CPU power profile</param>
        private void SetMaxValues(PowerProfile powerProfile)
        {
            Max_PL1 = powerProfile.PL1;
            Max_PL2 = powerProfile.PL2;
            Max_Tau = powerProfile.Tau;
        }

        /// <summary>
        /// Set CPU power mode
        /// </summary>
        /// <param name="NewMode">New Power Mode</param>
        public bool SetPowerMode(PowerProfile NewMode)
        {
            // The selection and its change event are updated before the hardware call, so they
            // change even if the call returns false.
            CurrentPowerMode = NewMode;
            return PerformanceTuningSdk.ApplyPowerMode(_performanceTuningClient, NewMode, ResourceDictionaryConverter.GetString("Custom"));
        }

        /// <summary>
        /// Get CPU fan mode 
        /// </summary>
        /// <param name="savedSetting">Saved CPU fan Mode</param>
        /// <returns>Supported CPU fan modes</returns>
        public List<string> GetSupportedFanModes(string savedSetting)
        {
            if (SupportedFanModes == null)
            {
                SupportedFanModes = new List<string>();
                SupportedFanModes.AddRange(_performanceTuningClient.GetSupportedFanModes());
                // Raises FanModeChangedEvent with an empty mode before the real one is resolved
                // below.
                CurrentFanMode = string.Empty;
            }
            if (string.IsNullOrEmpty(savedSetting))
            {
                string currentMode = _performanceTuningClient.GetCurrentBiosFanModeName();
                // Find returns null when the BIOS name is not listed, leaving no current fan mode.
                CurrentFanMode = SupportedFanModes.Find(x => x == currentMode);
            }
            else
            {
                CurrentFanMode = SupportedFanModes.Find(x => x == savedSetting);
            }
            return SupportedFanModes;
        }

        /// <summary>
        /// Set CPU fan mode
        /// </summary>
        /// <param name="NewMode">New cPU fan mode</param>
        public bool SetFanMode(string NewMode)
        {
            CurrentFanMode = NewMode;
            // The mode is recorded and its event raised before the client call, so it stays set
            // even if the call fails.
            return _performanceTuningClient.SetFanMode(NewMode);
        }

        /// <summary>
        /// Save the current settings
        /// </summary>
        private void SaveCurrentSettings()
        {
            // Writes the same Tuple shape that GetSavedSettings reads back on the next start.
            SeltezaJsonSerializer.Serialize<Tuple<PowerProfile, string>>(new Tuple<PowerProfile, string>(CurrentPowerMode, CurrentFanMode), PROFILES_PATH);
        }

        /// <summary>
        /// Intial all possible values for Tau Position Steeps
        /// </summary>
        private void AllTauValues()
        {
            // The Tau slider snaps to these steps, which rise in ever larger jumps: 0.25 apart at
            // the low end and 32 apart at the top, from 1 to 224.
            TauValues = new DoubleCollection();
            TauValues.Add(1);
            TauValues.Add(1.25);
            TauValues.Add(1.5);
            TauValues.Add(1.75);
            TauValues.Add(2);
            TauValues.Add(2.5);
            TauValues.Add(3);
            TauValues.Add(3.5);
            TauValues.Add(4);
            TauValues.Add(5);
            TauValues.Add(6);
            TauValues.Add(7);
            TauValues.Add(8);
            TauValues.Add(10);
            TauValues.Add(12);
            TauValues.Add(14);
            TauValues.Add(16);
            TauValues.Add(20);
            TauValues.Add(24);
            TauValues.Add(28);
            TauValues.Add(32);
            TauValues.Add(40);
            TauValues.Add(48);
            TauValues.Add(56);
            TauValues.Add(64);
            TauValues.Add(80);
            TauValues.Add(96);
            TauValues.Add(112);
            TauValues.Add(128);
            TauValues.Add(160);
            TauValues.Add(192);
            TauValues.Add(224);
        }

        #endregion

        /// <summary>
        /// Settings are saved only when the finalizer runs, so they are written during garbage
        /// collection or process shutdown, never when a mode changes.
        /// </summary>
        ~SeltezaPerformanceModeManager()
        {
            SaveCurrentSettings();
        }
    }
}
