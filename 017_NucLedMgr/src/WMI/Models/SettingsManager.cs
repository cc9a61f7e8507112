/*
 * Builds the chassis LED model once, in the constructor. LoadLeds asks the LED service for each
 * LED, its colour type, its indicators and their control item values, then publishes
 * LedsLoadedEvent, and LedErrorEvent when no LED was found. LoadProfiles fills Profiles from the
 * profile files. Profiles reach the LEDs through ApplyProfile, called from the CurrentProfile
 * setter and ApplyPrevious, and each write to the LEDs ends with SaveBIOSDefaults. _disabled,
 * _previous and CurrentSettings are shared state: DisableAll stores a snapshot in _previous before
 * turning the LEDs off, and ApplyPrevious uses it up.
 */
using MelbeLio.NucLed.Interface;
using NucLedMgr.Interfaces;
using NucLedMgr.Models;
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Events;
using NucLedMgr.WMI.Interfaces;
using NucLedMgr.WMI.Models.Indicators;
using Prism.Events;
using Prism.Mvvm;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using MediaColors = System.Windows.Media.Colors;

namespace NucLedMgr.WMI.Models
{
    /// <summary>
    /// Finds the chassis LEDs through the LED service, keeps them and the saved LED profiles, and
    /// applies profiles and the all-off switch to the LEDs.
    /// </summary>
    public class SettingsManager : BindableBase, ISettingsManager
    {
        /// <summary>
        /// Folder name handed to LedProfileFiles, which reads, writes and deletes the saved
        /// profiles under it.
        /// </summary>
        private const string PROFILES_FOLDER = "LedProfiles";

        private readonly IEventAggregator _events;
        private readonly IColorManager _colorMgr;
        /// <summary>
        /// Every WmiWrapper call in this class goes through this delegate, and each Led is given it
        /// too.
        /// </summary>
        private readonly WmiWrapper.WmiCallDelegate _wmi;
        private readonly LedProfileFiles<LedProfile> _profileFiles = new LedProfileFiles<LedProfile>(PROFILES_FOLDER);

        private Led _selectedSetting;
        private ObservableCollection<Led> _currentSettings = new ObservableCollection<Led>();
        private LedProfile _currentProfile;
        /// <summary>
        /// LoadLeds, ApplyProfile, DisableAll and ApplyPrevious write this field directly rather
        /// than through Disabled, because the Disabled setter itself writes to the LEDs.
        /// </summary>
        private bool _disabled;

        /// <summary>
        /// What the LEDs showed before they were all turned off, for ApplyPrevious.
        /// </summary>
        private LedProfile _previous;

        public Led SelectedSetting { get => _selectedSetting; set => SetProperty(ref _selectedSetting, value); }

        public ObservableCollection<Led> CurrentSettings
        {
            get => _currentSettings;
            set
            {
                // Replacing the collection changes what GetLed returns, so the per-LED properties
                // are raised as well.
                SetProperty(ref _currentSettings, value);
                RaiseLedsChanged();
            }
        }

        public LedProfile CurrentProfile
        {
            get => _currentProfile;
            set
            {
                // Null and the same profile are ignored, so selecting the current profile again
                // does not rewrite the LEDs or the BIOS defaults.
                if (value == null || value == _currentProfile)
                    return;
                // The LEDs are written before the field changes, so if ApplyProfile throws,
                // CurrentProfile keeps its old value.
                ApplyProfile(value);
                SetProperty(ref _currentProfile, value);
            }
        }

        /// <summary>
        /// Get-only and changed in place, so bindings to this collection stay valid.
        /// </summary>
        public ObservableCollection<LedProfile> Profiles { get; } = new ObservableCollection<LedProfile>();

        public bool LedsLoaded { get; private set; }

        /// <summary>
        /// Stays Error until LoadLeds has run, then holds NucTypeOf's result.
        /// </summary>
        public NucType NucType { get; private set; } = NucType.Error;

        /// <summary>
        /// Each read searches CurrentSettings again; the result is null when the board has no such
        /// LED.
        /// </summary>
        public Led PowerButton => GetLed(LedType.PowerButton);
        public Led Front1 => GetLed(LedType.Front1);
        public Led Front2 => GetLed(LedType.Front2);
        public Led Front3 => GetLed(LedType.Front3);
        public Led Skull => GetLed(LedType.Skull);
        public Led Eyes => GetLed(LedType.Eyes);
        public Led Hdd => GetLed(LedType.Hdd);

        public bool Disabled
        {
            get => _disabled;
            set
            {
                // The value is never stored here, because DisableAll and ApplyPrevious set
                // _disabled. Setting false when nothing was turned off still runs ApplyPrevious,
                // which reapplies the current profile if there is one.
                if (value)
                    DisableAll();
                else
                    ApplyPrevious();
                _events.GetEvent<UpdateUIEvent>().Publish();
                _events.GetEvent<ProcessingCompleteEvent>().Publish(true);
            }
        }

        public SettingsManager(IEventAggregator events, INucLedManager nucLedManager, IColorManager colorMgr)
        {
            _events = events;
            _colorMgr = colorMgr;
            _wmi = nucLedManager.Wmi;

            // Both loads run inside the constructor, so the LED events are published before the
            // instance is returned.
            LoadLeds();
            LoadProfiles();
        }

        /// <summary>
        /// Asks the LED service which LEDs exist, their colour type, the indicators each supports
        /// and the one each shows now. A service that does not answer leaves no LEDs and NucType
        /// Error.
        /// </summary>
        private void LoadLeds()
        {
            List<Led> leds = new List<Led>();
            try
            {
                // An exception from any query ends the whole scan, and the catch clears the
                // partial list, so a half-read board is reported the same as one with no LEDs.
                foreach (LedType ledType in WmiWrapper.GetSupportedLeds(_wmi))
                {
                    ColorType colorType = WmiWrapper.GetColorType(ledType, _wmi);
                    List<IIndicator> indicators = new List<IIndicator>();
                    foreach (IndicatorType indicatorType in WmiWrapper.GetSupportedIndicators(ledType, _wmi))
                    {
                        BitArray supportedItems = WmiWrapper.GetSupportedControlItems(ledType, indicatorType, _wmi);
                        IIndicator indicator = CreateIndicator(indicatorType, colorType, supportedItems);
                        // An indicator type with no case in CreateIndicator is skipped, so the LED
                        // never offers it.
                        if (indicator == null)
                            continue;
                        indicator.SetControlItems(ReadControlItems(ledType, indicatorType, supportedItems));
                        indicators.Add(indicator);
                    }
                    leds.Add(new Led(ledType, colorType, indicators, WmiWrapper.GetIndicator(ledType, _wmi), _wmi, _events, _colorMgr));
                }
            }
            catch (Exception)
            {
                leds.Clear();
            }

            NucType = NucTypeOf(leds);
            LedsLoaded = leds.Count > 0;
            // An LED with no selected indicator yields null, not Disable, so it keeps the board
            // from counting as disabled.
            _disabled = LedsLoaded && leds.All(l => l.SelectedIndicator?.IndicatorType == IndicatorType.Disable);
            CurrentSettings = new ObservableCollection<Led>(leds);
            // Null when no LED was found.
            SelectedSetting = CurrentSettings.FirstOrDefault();

            if (NucType == NucType.Error)
                _events.GetEvent<LedErrorEvent>().Publish(NucType);
            _events.GetEvent<LedsLoadedEvent>().Publish(LedsLoaded);
        }

        /// <summary>
        /// The board is told apart by its LEDs: the skull is on Hades boards only, the three front
        /// LEDs on Phantom boards, the RGB header on Panther boards; anything else with LEDs is Frost.
        /// </summary>
        private static NucType NucTypeOf(List<Led> leds)
        {
            // The checks run in order, so a board reporting both Skull and Front1 is classed as
            // Hades.
            if (leds.Count == 0)
                return NucType.Error;
            if (leds.Any(l => l.LedType == LedType.Skull))
                return NucType.Hades;
            if (leds.Any(l => l.LedType == LedType.Front1))
                return NucType.Phantom;
            if (leds.Any(l => l.LedType == LedType.RGBHeader))
                return NucType.Panther;
            return NucType.Frost;
        }

        private List<ControlItem> ReadControlItems(LedType ledType, IndicatorType indicatorType, BitArray supportedItems)
        {
            List<ControlItem> items = new List<ControlItem>();
            // Bit i marks control item i; for example, with bits 0 and 2 set only items 0 and 2
            // are read. An item whose value comes back null is left out, so the list can be
            // shorter than the number of set bits.
            for (int i = 0; i < supportedItems.Count; i++)
            {
                if (!supportedItems[i])
                    continue;
                byte? value = WmiWrapper.GetControlItemValue(ledType, indicatorType, (byte)i, _wmi);
                if (value != null)
                    items.Add(new ControlItem((byte)i, (byte)value, true));
            }
            return items;
        }

        private static IIndicator CreateIndicator(IndicatorType indicatorType, ColorType colorType, BitArray supportedItems)
        {
            // Only PowerState and HddActivity have a single-colour class; every other indicator
            // uses its _Multi class, whatever the colour type. Blue is the colour passed to each
            // new indicator.
            bool single = colorType == ColorType.SingleColor;
            switch (indicatorType)
            {
                case IndicatorType.PowerState:
                    return single ? (IIndicator)new PowerStateIndicator_Single(colorType, supportedItems, MediaColors.Blue)
                                  : new PowerStateIndicator_Multi(colorType, supportedItems, MediaColors.Blue);
                case IndicatorType.HddActivity:
                    return single ? (IIndicator)new HDDIndicator_Single(colorType, supportedItems, MediaColors.Blue)
                                  : new HDDIndicator_Multi(colorType, supportedItems, MediaColors.Blue);
                case IndicatorType.Ethernet:
                    return new EthernetIndicator_Multi(colorType, supportedItems, MediaColors.Blue);
                case IndicatorType.Wifi:
                    return new WifiIndicator_Multi(colorType, supportedItems, MediaColors.Blue);
                case IndicatorType.Software:
                    return new SoftwareIndicator_Multi(colorType, supportedItems, MediaColors.Blue);
                case IndicatorType.PowerLimit:
                    return new PowerLimitIndicator_Multi(colorType, supportedItems, MediaColors.Blue);
                case IndicatorType.Disable:
                    return new DisableIndicator(colorType, supportedItems);
                default:
                    return null;
            }
        }

        /// <summary>
        /// The first LED with a matching type wins.
        /// </summary>
        private Led GetLed(LedType ledType) => CurrentSettings.FirstOrDefault(l => l.LedType == ledType);

        private void RaiseLedsChanged()
        {
            RaisePropertyChanged(nameof(PowerButton));
            RaisePropertyChanged(nameof(Front1));
            RaisePropertyChanged(nameof(Front2));
            RaisePropertyChanged(nameof(Front3));
            RaisePropertyChanged(nameof(Skull));
            RaisePropertyChanged(nameof(Eyes));
            RaisePropertyChanged(nameof(Hdd));
        }

        /// <summary>
        /// Writes every LED of the profile, then has the BIOS keep the result as its defaults.
        /// </summary>
        private void ApplyProfile(LedProfile profile)
        {
            foreach (LedProfile.LedSetting setting in profile.Leds)
            {
                // A setting for an LED this board lacks is skipped by the null check. LEDs the
                // profile does not name keep what they show.
                GetLed(setting.LedType)?.Apply(setting.IndicatorType, setting.ControlItems);
            }
            // An empty profile does not count as disabled.
            _disabled = profile.Leds.Count > 0 && profile.Leds.All(s => s.IndicatorType == IndicatorType.Disable);
            RaisePropertyChanged(nameof(Disabled));
            WmiWrapper.SaveBIOSDefaults(_wmi);
        }

        public void DisableAll()
        {
            // The snapshot is taken only when not already disabled, so a second DisableAll cannot
            // overwrite the earlier state with an all-Disable one. An LED with no selected
            // indicator is left out of the snapshot.
            if (!_disabled)
                _previous = new LedProfile(null, CurrentSettings);
            foreach (Led led in CurrentSettings)
            {
                // Disable is written with no control items.
                led.Apply(IndicatorType.Disable, new List<ControlItem>());
            }
            _disabled = true;
            RaisePropertyChanged(nameof(Disabled));
            WmiWrapper.SaveBIOSDefaults(_wmi);
        }

        /// <summary>
        /// Brings back what the LEDs showed before they were turned off, or the current profile when
        /// that is not known.
        /// </summary>
        public void ApplyPrevious()
        {
            // _previous is cleared after one use, so a later call falls back to the current
            // profile. When both are null nothing is written, yet the board is still marked not
            // disabled.
            LedProfile previous = _previous ?? _currentProfile;
            if (previous != null)
                ApplyProfile(previous);
            _previous = null;
            _disabled = false;
            RaisePropertyChanged(nameof(Disabled));
        }

        /// <summary>
        /// Reads every LED back from the LED service, dropping what the screens hold.
        /// </summary>
        public void Reset()
        {
            // New Led objects replace CurrentSettings, but _previous, the profiles and
            // CurrentProfile stay as they were.
            LoadLeds();
            _events.GetEvent<UpdateUIEvent>().Publish();
        }

        /// <summary>
        /// Panther boards take the same reset.
        /// </summary>
        public void ResetPanther()
        {
            Reset();
        }

        private void LoadProfiles()
        {
            foreach (LedProfile profile in _profileFiles.ReadAll())
                Profiles.Add(profile);
        }

        public Task SaveProfile(LedProfile profile, bool setAsCurrentProfile)
        {
            // The file is written first, named by the profile's name. Lookup in the list ignores
            // case, so a name that differs only in case replaces the listed entry in place.
            _profileFiles.Write(profile.Name, profile);

            LedProfile existing = GetProfileByName(profile.Name);
            if (existing != null)
                Profiles[Profiles.IndexOf(existing)] = profile;
            else
                Profiles.Add(profile);

            if (setAsCurrentProfile)
            {
                // The field is set directly, bypassing the setter, so the profile becomes current
                // without being written to the LEDs.
                _currentProfile = profile;
                RaisePropertyChanged(nameof(CurrentProfile));
                _events.GetEvent<ProfileChangedEvent>().Publish(profile);
            }
            return Task.CompletedTask;
        }

        public void RemoveProfiles(List<string> names)
        {
            // Unknown names are skipped. Removing the current profile clears CurrentProfile but
            // leaves the LEDs as they are.
            foreach (string name in names)
            {
                LedProfile profile = GetProfileByName(name);
                if (profile == null)
                    continue;
                Profiles.Remove(profile);
                _profileFiles.Delete(profile.Name);
                if (profile == _currentProfile)
                {
                    _currentProfile = null;
                    RaisePropertyChanged(nameof(CurrentProfile));
                }
            }
        }

        public Task RemoveAllProfileFiles()
        {
            // The files and the list are cleared together, so nothing stays listed after its file
            // is gone.
            _profileFiles.DeleteAll();
            Profiles.Clear();
            _currentProfile = null;
            RaisePropertyChanged(nameof(CurrentProfile));
            return Task.CompletedTask;
        }

        public LedProfile GetProfileByName(string name)
        {
            return Profiles.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Imports a profile file saved elsewhere; newName, when given, renames it.
        /// </summary>
        public void ProcessJsonFile(string fileName, string newName = null)
        {
            // A file that gives no profile ends the import with no message.
            LedProfile profile = LedProfileFiles<LedProfile>.Read(fileName);
            if (profile == null)
                return;
            // The new name is set before saving, so the file is written under that name and a
            // listed profile with that name is replaced.
            if (newName != null)
                profile.Name = newName;
            SaveProfile(profile, false);
        }
    }
}
