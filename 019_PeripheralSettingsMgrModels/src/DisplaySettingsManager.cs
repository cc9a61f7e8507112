using Infrastructure.Converters;
using Infrastructure.Models;
using Microsoft.Win32;
using PeripheralSettingsMgr.Events;
using PeripheralSettingsMgr.Interfaces;
using PeripheralSettingsMgr.Models.DisplayModes;
using Prism.Events;
using Prism.Logging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PeripheralSettingsMgr.Models
{
    /// <summary>
    /// Class holds all DisplayModeProfiles
    /// </summary>
    public class DisplaySettingsManager : IDisplaySettingsManager
    {
        #region Member Variables

        /// <summary>
        /// Event aggregator
        /// </summary>
        private readonly IEventAggregator _events;

        /// <summary>
        /// List of monitors
        /// </summary>
        private List<MonitorSetting> _monitors = new List<MonitorSetting>();

        /// <summary>
        /// Logger to log the events
        /// </summary>
        private readonly ILoggerFacade _logger;

        /// <summary>
        /// AC power state
        /// </summary>
        private bool _ac = false;

        /// <summary>
        /// Default Display Mode Profile
        /// </summary>
        public DisplayModeProfile _default;

        /// <summary>
        /// Current Display Mode Profile
        /// </summary>
        private DisplayModeProfile _current;

        /// <summary>
        /// Reset settings container
        /// </summary>
        private DisplayModeProfile _resetSettings;

        #endregion
        /// <summary>
        /// Gets list of Display Mode Profiles
        /// </summary>
        public ObservableCollection<DisplayModeProfile> Profiles { get; private set; }

        /// <summary>
        /// Gets or sets AC only
        /// { true, if battery doesn't exit. { false, otherwise }
        /// </summary>
        public bool AcOnly { get; private set; }

        /// <summary>
        /// Gets launch settings in DisplayModeProfile
        /// </summary>
        public DisplayModeProfile LaunchSettings { get; private set; }

        /// <summary>
        /// Property for Current display mode profile
        /// </summary>
        public DisplayModeProfile CurrentProfile
        {
            get
            {
                return _current;
            }
            set
            {
                // Only the current profile is marked selected, so the next start picks it.
                if (_current != null)
                {
                    _current.Selected = false;
                }
                _current = value;
                if (_current != null)
                {
                    // Create base settings for resetting
                    _resetSettings = new DisplayModeProfile(_current, _current.Name);
                    _current.ApplySettings(_ac);
                    _current.Selected = true;
                }
            }
        }

        /// <summary>
        /// File path for saved profiles
        /// </summary>
        static readonly string PROFILES_PATH = Path.Combine(ApplicationConstants.GetProfileFolderPath(), "DisplayModeProfiles.json");

        /// <summary>
        /// DisplaySettingManager Constructor
        /// </summary>
        public DisplaySettingsManager(IEventAggregator events, ILoggerFacade logger)
        {
            _logger = logger;
            _events = events;
            // This event supplies the real monitor list. Until it fires, _monitors is empty, so
            // profiles created earlier have no monitors.
            _events.GetEvent<MonitorStatusQueryCompleteEvent>().Subscribe(UpdateMonitorGroup);
            new MonitorGroup(_logger, _events);
            MonitorGroup.DisplayStatusChanged += OnDisplayStatusChanged;
            // The saved profiles are read in place, so Profiles is set when the constructor returns.
            // This is async void: any exception inside is not observed by the constructor.
            InitProfile();
        }

        private async void InitProfile()
        {
            // Load saved profile
            Profiles = await GetSavedDisplayModes();
            if (Profiles == null || Profiles.Count == 0)
            {
                // Create default profile
                // Default profile cannot be deleted. Therefore, always called DEFAULT
                string profile_string = ResourceDictionaryConverter.GetString("ProfileString");
                var newProfile = new DisplayModeProfile(
                    _monitors,
                    NameValidator,
                    profile_string,
                    false);
                Profiles = new ObservableCollection<DisplayModeProfile> { newProfile };
                // Single throws unless exactly one profile has this name. The collection just
                // created holds one, so it passes.
                CurrentProfile = Profiles.Single(x => x.Name == profile_string);
            }
            else
            {
                // CurrentProfile is null if no saved profile is marked Selected. In that case no
                // settings are applied.
                CurrentProfile = Profiles.FirstOrDefault(x => x.Selected);
            }

            // The monitor list may already have arrived before the profiles were read. If so,
            // loaded profiles are bound to the monitors here, since UpdateMonitorGroup missed them.
            if (_monitors.Count > 0)
            {
                foreach (var profile in Profiles)
                {
                    profile.UpdateMonitors(_monitors);
                }
            }

            if (_default == null)
            {
                _default = new DisplayModeProfile(_monitors,
                    NameValidator,
                    ResourceDictionaryConverter.GetString("DefaultProfileString"),
                    true);
            }

            // Determine if AC status, and register for power status change
            if (SystemInformation.PowerStatus.BatteryChargeStatus == BatteryChargeStatus.NoSystemBattery)
            {
                AcOnly = true;
                _ac = true;
            }
            else
            {
                // Determine AC status
                _ac = SystemInformation.PowerStatus.PowerLineStatus == PowerLineStatus.Online;
                // Only machines with a battery listen for power changes. With no battery, the
                // state is AC for good.
                SystemEvents.PowerModeChanged += SystemEvents_PowerModeChanged;
            }
            // The current profile was applied above before the power source was known.
            CurrentProfile?.ApplySettings(_ac);
        }
        /// <summary>
        /// Updates the monitgroup
        /// </summary>
        /// <param name="monitorGroup">MonitorGroup</param>
        private void UpdateMonitorGroup(MonitorGroup monitorGroup)
        {
            if (Profiles != null)
            {
                foreach (var profile in Profiles)
                {
                    profile.UpdateMonitors(monitorGroup.Monitors);
                }
            }

            if (_default != null)
            {
                _default.UpdateMonitors(monitorGroup.Monitors);
            }

            if (_resetSettings != null)
            {
                _resetSettings.UpdateMonitors(monitorGroup.Monitors);
            }

            // Save launch settings
            LaunchSettings = new DisplayModeProfile(monitorGroup.Monitors, null, "", true);
            _monitors = monitorGroup.Monitors;
        }

        /// <summary>
        /// Handles display status changes
        /// </summary>
        private void OnDisplayStatusChanged()
        {
        }

        /// <summary>
        /// Resets the settings
        /// </summary>
        /// <returns></returns>
        public DisplayModeProfile ResetSettings()
        {
            // A fresh copy is used so the snapshot survives later edits. This throws if no profile
            // has been made current yet.
            return UpdateProfiles(new DisplayModeProfile(_resetSettings, _resetSettings.Name));
        }

        /// <summary>
        /// Resets to default settings
        /// </summary>
        /// <returns></returns>
        public DisplayModeProfile ResetDefaultSettings()
        {
            return UpdateProfiles(new DisplayModeProfile(_default, CurrentProfile.Name));
        }

        /// <summary>
        /// Replaces the profile of the same name and makes it current
        /// </summary>
        /// <param name="newProfile">Profile to store and apply</param>
        /// <returns>The current profile</returns>
        public DisplayModeProfile UpdateProfiles(DisplayModeProfile newProfile)
        {
            for (var i = 0; i < Profiles.Count; i++)
            {
                // Matching here is ordinal and case-sensitive, unlike GetProfileByName. If nothing
                // matches, the profile is made current without being added to Profiles.
                if (Profiles[i].Name.Equals(newProfile.Name))
                {
                    Profiles[i] = newProfile;
                }
            }

            CurrentProfile = newProfile;
            // The CurrentProfile setter already applies the settings, so they are pushed to the
            // monitors twice.
            CurrentProfile.ApplySettings(_ac);
            return CurrentProfile;
        }

        /// <summary>
        /// Gets DisplayModeProfile by its name
        /// </summary>
        /// <param name="Name">DisplayModeProfile name to search for</param>
        /// <returns>DisplayModeProfile</returns>
        public DisplayModeProfile GetProfileByName(string Name)
        {
            if (Profiles == null)
            {
                return null;
            }

            // Names are compared ignoring case, so "Work" and "work" count as the same profile.
            return Profiles.FirstOrDefault(f => f.Name.Equals(Name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Updates given DisplayModeProfile's name
        /// </summary>
        /// <param name="OldName"></param>
        /// <param name="NewName"></param>
        /// <returns></returns>
        public bool UpdateProfileName(string OldName, String NewName)
        {
            if (GetProfileByName(NewName) != null)
            {
                return false;
            }

            // An empty old name means "create", not "rename". The new profile is added but not
            // made current.
            if (string.IsNullOrEmpty(OldName))
            {
                Profiles.Add(new DisplayModeProfile(_monitors, NameValidator, NewName, false));
                return true;
            }

            DisplayModeProfile target = GetProfileByName(OldName);
            if (target == null)
            {
                return false;
            }

            target.Name = NewName;
            return true;
        }

        /// <summary>
        /// Gets the default DisplayModeProfile
        /// </summary>
        /// <returns></returns>
        public DisplayModeProfile GetDefaultProfile()
        {
            if (_default == null)
            {
                // Default profile not found, return arbitrary profile as default
                return Profiles.First();
            }
            return _default;
        }

        /// <summary>
        /// Gets saved display modes
        /// </summary>
        /// <returns></returns>
        private Task<ObservableCollection<DisplayModeProfile>> GetSavedDisplayModes()
        {
            return Task.FromResult(SeltezaJsonSerializer.Deserialize<ObservableCollection<DisplayModeProfile>>(
                PROFILES_PATH,
                new List<Type> { typeof(ObservableCollection<DisplayModeProfile>) },
                null));
        }

        /// <summary>
        /// Serializes DisplayModeProfiles
        /// </summary>
        private void SaveDisplayModes()
        {
            SeltezaJsonSerializer.Serialize(Profiles, PROFILES_PATH);
        }

        /// <summary>
        /// Updates current profile
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public DisplayModeProfile UpdateCurrentProfile(DisplayModeProfile mode)
        {
            if (mode == null)
            {
                return CurrentProfile;
            }

            DisplayModeProfile displayMode = Profiles.FirstOrDefault(x => x.Name == mode.Name);
            if (displayMode == null)
            {
                return CurrentProfile;
            }

            CurrentProfile = displayMode;
            return CurrentProfile;
        }

        /// <summary>
        /// Removes the profiles
        /// </summary>
        /// <param name="Names"></param>
        public void RemoveProfiles(List<string> Names)
        {
            // The loop stops at the first name that is unknown or belongs to the default profile.
            // Names after it are not removed, and earlier removals stay in place.
            foreach (var name in Names)
            {
                var del = Profiles.FirstOrDefault(x => x.Name.Equals(name));

                // Default profile cannot be removed
                if (del?.Default ?? true)
                {
                    return;
                }

                Profiles.Remove(del);
            }

            // With no current profile, or with the current one removed, the default one is used.
            if (CurrentProfile == null || Names.Contains(CurrentProfile.Name))
            {
                CurrentProfile = GetDefaultProfile();
            }
        }

        public void AddProfile(string Name, DisplayModeProfile BaseProfile)
        {
            if (GetProfileByName(Name) != null)
            {
                return;
            }

            DisplayModeProfile profile = null;
            if (BaseProfile == null)
            {//Create new profile from scratch
                profile = new DisplayModeProfile(_monitors, NameValidator, Name, false);
            }
            else
            {//Create copy of the existing profile
                profile = new DisplayModeProfile(BaseProfile, Name);
            }

            Profiles.Add(profile);
        }

        /// <summary>
        /// Validates the profile name
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        private bool NameValidator(string Name)
        {
            return GetProfileByName(Name) == null;
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~DisplaySettingsManager()
        {
            // This is the only place profiles are saved. It runs on the finalizer thread at a time
            // the garbage collector chooses, and may not run at all.
            SaveDisplayModes();
        }

        /// <summary>
        /// Responds to power state changes
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">The event arguments</param>
        void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            // Only StatusChange reflects a switch between mains and battery. Suspend and Resume
            // are ignored.
            if (e.Mode == PowerModes.StatusChange)
            {
                _ac = SystemInformation.PowerStatus.PowerLineStatus == PowerLineStatus.Online;

                // Update display settings for the monitors
                CurrentProfile?.ApplySettings(_ac);
            }
        }
    }
}
