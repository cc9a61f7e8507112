/*
 * Mirrors the Arduino LED board's zones as one ArduinoLedData per zone and moves patterns between
 * them and the serial client through Prism events. Board reports update a zone without echoing
 * back, while a zone's own edits go straight to the serial client one pattern at a time. Reports
 * and applied profiles both land in _previous, the only source for reverts. Profiles are JSON
 * files in one folder, loaded once at construction and kept in Profiles alongside the files.
 */
using MelbeLio.ArduinoService;
using NucLedMgr.Arduino.Enums;
using NucLedMgr.Arduino.Events;
using NucLedMgr.Arduino.Interfaces;
using NucLedMgr.Interfaces;
using NucLedMgr.Models;
using Prism.Events;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace NucLedMgr.Arduino.Models
{
    /// <summary>
    /// Keeps the light zones of the Arduino LED board in step with the board, sends every zone
    /// change, and keeps the saved zone profiles. The patterns last read from the board or applied
    /// from a profile are what a revert brings back.
    /// </summary>
    public class ArduinoPatternManager : BindableBase, IArduinoPatternManager
    {
        private const string PROFILES_FOLDER = "ArduinoLedProfiles";

        private readonly IEventAggregator _events;
        private readonly ISerialDeviceClient _serial;
        private readonly LedProfileFiles<LedProfile> _profileFiles = new LedProfileFiles<LedProfile>(PROFILES_FOLDER);
        /// <summary>
        /// Last known pattern per zone, holding the pattern object as reported or applied. Zone
        /// edits and SetAllZones do not touch it, so their changes are what a revert undoes.
        /// </summary>
        private readonly Dictionary<MonsterCoveZone, LedPattern> _previous = new Dictionary<MonsterCoveZone, LedPattern>();

        private bool _on = true;
        private LedProfile _currentProfile;
        private ArduinoLedData _selectedZone;

        public bool On
        {
            get => _on;
            // Always goes through EnableAll, so setting the same value still sends the command to
            // the board.
            set => EnableAll(value);
        }

        public NucType NucType { get; private set; } = NucType.Error;

        public LedProfile CurrentProfile
        {
            get => _currentProfile;
            set
            {
                // A null or the same profile object is ignored. Otherwise the patterns are applied
                // and sent before the property changes, so listeners see the new profile only
                // after the serial client has it.
                if (value == null || value == _currentProfile)
                    return;
                ApplyPatterns(value.Patterns);
                SetProperty(ref _currentProfile, value);
            }
        }

        public ObservableCollection<LedProfile> Profiles { get; } = new ObservableCollection<LedProfile>();

        public ArduinoLedData SelectedZone { get => _selectedZone; set => SetProperty(ref _selectedZone, value); }

        public ObservableCollection<ArduinoLedData> ArduinoZones { get; } = new ObservableCollection<ArduinoLedData>();

        public ArduinoPatternManager(IEventAggregator events, ISerialDeviceClient serial, IColorManager colorMgr)
        {
            _events = events;
            _serial = serial;
            // One zone per enum value except Error; the first becomes the selected zone.
            foreach (MonsterCoveZone zone in Enum.GetValues(typeof(MonsterCoveZone)))
            {
                if (zone != MonsterCoveZone.Error)
                    ArduinoZones.Add(new ArduinoLedData(zone, events, colorMgr));
            }
            SelectedZone = ArduinoZones.FirstOrDefault();

            _events.GetEvent<ArduinoLedSettingChangeEvent>().Subscribe(BoardPatternReported, true);
            _events.GetEvent<ArduinoZoneSettingChangeEvent>().Subscribe(ZoneChanged, true);
            _events.GetEvent<SetAllArduinoZonesToPatternEvent>().Subscribe(SetAllZones, true);
            _events.GetEvent<RevertAllZonesEvent>().Subscribe(RevertZone, true);

            try
            {
                _serial.Connect();
                // Reports that reach BoardPatternReported during this call fill _previous; NucType
                // is computed only below, so reports arriving later never change it.
                _serial.GetCurrentPattern();
            }
            catch (Exception)
            {
                // A failure to connect or read discards any reports that arrived, which leaves
                // NucType at Error.
                _previous.Clear();
            }
            // The board is known once it has reported its zones.
            NucType = _previous.Count > 0 ? NucType.Beast : NucType.Error;

            LoadProfiles();
        }

        private ArduinoLedData GetZone(byte zone) => ArduinoZones.FirstOrDefault(z => (byte)z.Zone == zone);

        private void BoardPatternReported(LedPattern pattern)
        {
            ArduinoLedData zone = GetZone(pattern.Zone);
            if (zone == null)
                return;
            // Update sets the zone's fields without its setters, so this report is not sent back
            // to the board.
            zone.Update(pattern);
            _previous[zone.Zone] = pattern;
        }

        private void ZoneChanged(Tuple<LedPattern, bool> change)
        {
            _serial.SetLedPattern(new List<LedPattern> { change.Item1 }, change.Item2);
        }

        private void SetAllZones(ArduinoPatternType patternType)
        {
            // Keeps each zone's colours and rainbow flag, swaps only the pattern type, and sends
            // every zone in one call; _previous is not updated.
            List<LedPattern> patterns = new List<LedPattern>();
            foreach (ArduinoLedData zone in ArduinoZones)
            {
                LedPattern pattern = zone.ToLedPattern();
                pattern.Pattern = (byte)patternType;
                zone.Update(pattern);
                patterns.Add(pattern);
            }
            _serial.SetLedPattern(patterns, false);
        }

        private void RevertZone(MonsterCoveZone zone)
        {
            // A zone with no recorded pattern is left as it is.
            if (_previous.TryGetValue(zone, out LedPattern pattern))
                ApplyPatterns(new List<LedPattern> { pattern });
        }

        /// <summary>
        /// Shows and sends the given patterns; they become what a revert brings back.
        /// </summary>
        private void ApplyPatterns(List<LedPattern> patterns)
        {
            // Patterns for unknown zones are skipped. What is sent is each zone's ToLedPattern
            // after the update, rebuilt from its colour slots, while _previous keeps the pattern
            // object passed in.
            List<LedPattern> sent = new List<LedPattern>();
            foreach (LedPattern pattern in patterns)
            {
                ArduinoLedData zone = GetZone(pattern.Zone);
                if (zone == null)
                    continue;
                zone.Update(pattern);
                _previous[zone.Zone] = pattern;
                sent.Add(zone.ToLedPattern());
            }
            _serial.SetLedPattern(sent, false);
        }

        public void EnableAll(bool Enable)
        {
            // The board command goes first; if it throws, On and the UI keep the old state.
            if (Enable)
                _serial.EnableAll();
            else
                _serial.DisableAll();
            SetProperty(ref _on, Enable, nameof(On));
            _events.GetEvent<RefreshArduinoUiEvent>().Publish(Enable);
        }

        /// <summary>
        /// Resets the board, then reads its zones back.
        /// </summary>
        public void Reset()
        {
            _serial.Reset();
            Refresh();
        }

        public void Refresh()
        {
            _serial.GetCurrentPattern();
            _events.GetEvent<RefreshArduinoUiEvent>().Publish(_on);
        }

        /// <summary>
        /// Reverts every zone to the pattern it had before it was changed here.
        /// </summary>
        public void ApplyPrevious()
        {
            // Only zones that were reported or applied are in _previous, so other zones keep their
            // current pattern.
            ApplyPatterns(_previous.Values.ToList());
        }

        private void LoadProfiles()
        {
            foreach (LedProfile profile in _profileFiles.ReadAll())
                Profiles.Add(profile);
        }

        public Task SaveProfile(LedProfile profile, bool setAsCurrentProfile)
        {
            _profileFiles.Write(profile.Name, profile);

            LedProfile existing = GetProfileByName(profile.Name);
            // A profile whose name matches ignoring case takes the old one's place, keeping its
            // position.
            if (existing != null)
                Profiles[Profiles.IndexOf(existing)] = profile;
            else
                Profiles.Add(profile);

            if (setAsCurrentProfile)
            {
                // Set through the field, so the saved patterns are not applied or sent again.
                _currentProfile = profile;
                RaisePropertyChanged(nameof(CurrentProfile));
            }
            return Task.CompletedTask;
        }

        public Task RemoveAllProfileFiles()
        {
            _profileFiles.DeleteAll();
            Profiles.Clear();
            _currentProfile = null;
            RaisePropertyChanged(nameof(CurrentProfile));
            return Task.CompletedTask;
        }

        public void ProcessJsonFile(string fileName, string newName = null)
        {
            // Read returns null on any read or parse failure, so a bad file is ignored silently.
            LedProfile profile = LedProfileFiles<LedProfile>.Read(fileName);
            if (profile == null)
                return;
            if (newName != null)
                profile.Name = newName;
            SaveProfile(profile, false);
        }

        public LedProfile GetProfileByName(string name)
        {
            return Profiles.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public void RemoveProfiles(List<string> names)
        {
            foreach (string name in names)
            {
                // Unknown names are skipped. The file deleted is named by the stored profile's
                // name, which may differ in case from the given one.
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
    }
}
