/*
 * Keeps the keyboard's live state and selected pattern, and forwards each change to the Norrevan
 * service. The constructor seeds defaults, then overwrites them from the service; if a read
 * throws, the values not yet read keep their defaults and the error flag is set. Hot-key changes
 * arrive as events that update On or brightness and republish a status update. EnableLeds,
 * UpdateIdleTimer and ProjectAuroraEnabled change local state only after their service call
 * succeeds through Call. Preset patterns and the on-screen keyboard are built lazily for the
 * reported keyboard type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infrastructure.Models;
using MobileKeyboardLedMgr.Constants;
using MobileKeyboardLedMgr.Events;
using MobileKeyboardLedMgr.Interfaces;
using MobileKeyboardLedMgr.Models;
using MobileKeyboardLedMgr.Models.DormeNo;
using MobileKeyboardLedMgr.Models.Profiles;
using Prism.Events;
using Prism.Logging;
using VelnoNo.Events;
using VelnoNo.Interfaces;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.ManagersKC
{
    /// <summary>
    /// Holds the keyboard's state (LEDs on, brightness, idle timers, project lighting) and the
    /// selected pattern, and sends each change to the Norrevan service. The preset patterns and
    /// the on-screen keyboard are built on first use, for the keyboard type the service reported.
    /// </summary>
    public class KeyboardPatternManager : IKeyboardPatternManager
    {
        private readonly IEventAggregator _events;
        private readonly INorrevanClient _client;
        private readonly IKeyboardColorManager _colorMgr;
        private readonly ISettingsFileManager _settingsFileManager;
        private readonly ILoggerFacade _logger;

        private PresetPatternsKC _presetPatterns;
        private KeyboardPattern _selectedPattern;
        private KeyboardUiData _keyboardUiData;
        private bool _projectAuroraEnabled;

        public KeyboardPatternManager(IEventAggregator events, INorrevanClient client, IKeyboardColorManager colorMgr,
            ISettingsFileManager settingsFileManager, ILoggerFacade logger)
        {
            _events = events;
            _client = client;
            _colorMgr = colorMgr;
            _settingsFileManager = settingsFileManager;
            _logger = logger;

            // Defaults first, so the values stay usable if the service calls below throw part way.
            AcBrightness = DefaultSettings.BRIGHTNESS_AC;
            DcBrightness = DefaultSettings.BRIGHTNESS_DC;
            AcIdleTimer = DefaultSettings.IDLE_TIMER_AC_VAL;
            DcIdleTimer = DefaultSettings.IDLE_TIMER_DC_VAL;

            try
            {
                // KeyboardType is assigned only here; if this call throws it keeps its default
                // value, which PresetPatterns, KeyboardUiData and the LED mapping all use later.
                KeyboardType = _client.GetKeyboardType();
                On = _client.Client.GetKeyboardLedsPower();
                var brightness = _client.Client.GetKeyboardBrightness();
                AcBrightness = brightness.Item1;
                DcBrightness = brightness.Item2;
                var idleTimer = _client.Client.GetIdleTimerValue();
                // The service reports seconds; the manager stores slider ticks, converted with
                // KeyboardIdleTimer.
                AcIdleTimer = KeyboardIdleTimer.ConvertSecondsToIdleTImer(idleTimer.Item1);
                DcIdleTimer = KeyboardIdleTimer.ConvertSecondsToIdleTImer(idleTimer.Item2);
                // The installed flag is read once and never changes; the enabled state can later
                // change through ProjectAuroraEnabled.
                ProjectAuroraInstalled = _client.Client.GetProjectAuroraInstalled();
                _projectAuroraEnabled = _client.Client.GetProjectAuroraState();
            }
            catch (Exception e)
            {
                ErrorMessage = true;
                _logger?.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
            }

            // Changes made on the keyboard itself (hot keys) arrive as service callbacks.
            _events.GetEvent<EnableKeyboardLedsNotificationEvent>().Subscribe(enable =>
            {
                On = enable;
                _events.GetEvent<KeyboardStatusUpdateEvent>().Publish();
            }, true);
            _events.GetEvent<KeyboardBrightnessEvent>().Subscribe(brightness =>
            {
                AcBrightness = brightness.Ac;
                DcBrightness = brightness.Dc;
                _events.GetEvent<KeyboardStatusUpdateEvent>().Publish();
            }, true);
        }

        public RGBKeyboardCapabilities KeyboardType { get; }
        public int AcBrightness { get; set; }
        public int DcBrightness { get; set; }

        /// <summary>
        /// Idle timers in slider ticks.
        /// </summary>
        public int AcIdleTimer { get; private set; }
        public int DcIdleTimer { get; private set; }

        public int Speed
        {
            // Reading Speed with nothing selected also builds the presets, since SelectedPattern
            // falls back to the default pattern.
            get => SelectedPattern.Speed;
            set => SelectedPattern.Speed = value;
        }

        /// <summary>
        /// Built once, on first access, for KeyboardType.
        /// </summary>
        public PresetPatternsKC PresetPatterns => _presetPatterns ?? (_presetPatterns = new PresetPatternsKC(_colorMgr, _events, _settingsFileManager, KeyboardType));

        public bool On { get; set; }
        public bool ErrorMessage { get; set; }
        public bool ProjectAuroraInstalled { get; }

        public bool ProjectAuroraEnabled
        {
            get => _projectAuroraEnabled;
            set
            {
                // If the service call fails, the stored state and the event are left untouched, so
                // the getter keeps reporting the old value.
                if (!Call(() => _client.Client.EnableProjectAurora(value)))
                    return;

                _projectAuroraEnabled = value;
                _events.GetEvent<ProjectAuroraEvent>().Publish();
            }
        }

        public KeyboardUiData KeyboardUiData => _keyboardUiData ?? (_keyboardUiData = new KeyboardUiData(KeyboardType));

        public List<KeyboardPattern> DefaultPatterns => PresetPatterns.Patterns;

        public KeyboardPattern SelectedPattern
        {
            // With nothing selected, the first read stores PresetPatterns.DefaultPattern as the
            // selection, which also builds the presets.
            get => _selectedPattern ?? (_selectedPattern = PresetPatterns.DefaultPattern);
            set => _selectedPattern = value;
        }

        /// <summary>
        /// Selects a copy of the named preset pattern and sends it to the keyboard.
        /// </summary>
        public void ApplyPattern(string Name)
        {
            // The selection is the DeepCopy result, not the preset object held in DefaultPatterns.
            SelectedPattern = DefaultPatterns.Find(x => x.Name == Name).DeepCopy();
            ApplySelectedPattern();
        }

        public void ApplySelectedPattern()
        {
            // The on-screen keyboard is updated before sending, so it shows the pattern even if
            // the service call fails.
            KeyboardUiData.SetKeyColors(SelectedPattern.KeyColors);
            var profile = ToKeyboardLedProfile(SelectedPattern);
            Call(() => _client.Client.ApplyKeyboardLedProfile(profile));
        }

        public void ApplyBrightness(bool isAcBrightness)
        {
            // Sends the value already stored for the chosen power source; callers set AcBrightness
            // or DcBrightness first.
            Call(() => _client.Client.SetKeyboardBrightness(isAcBrightness ? AcBrightness : DcBrightness, isAcBrightness));
        }

        public void EnableLeds(bool Enable)
        {
            // On changes only when the service accepted the call.
            if (Call(() => _client.Client.EnableKeyboardLeds(Enable)))
                On = Enable;
        }

        public void UpdateIdleTimer(int tickValue, bool isAc)
        {
            // Ticks are converted back to seconds for the service; the tick value is stored only
            // after success.
            if (!Call(() => _client.Client.SetIdleTimerValue(KeyboardIdleTimer.ConvertIdleTimerToSeconds(tickValue), isAc)))
                return;

            if (isAc)
                AcIdleTimer = tickValue;
            else
                DcIdleTimer = tickValue;
        }

        /// <summary>
        /// The service form of a pattern. Every key's colour goes to the LEDs the keyboard's key
        /// map gives for it; keys shown as off are sent as the LED off colour, and LEDs no key uses
        /// stay black.
        /// </summary>
        private KeyboardLedProfile ToKeyboardLedProfile(KeyboardPattern pattern)
        {
            var keyColors = new RGB[KeyboardCapabilities.GetLedCount(KeyboardType)];
            foreach (var key in pattern.KeyColors)
            {
                // Example: a key drawn as OFF_COLOR_UI (0x40, 0x40, 0x40) is sent as OFF_COLOR_LED
                // (0, 0, 0); any other colour goes as it is.
                var color = key.SelectedColor == DefaultColors.OFF_COLOR_UI ? DefaultColors.OFF_COLOR_LED : key.SelectedColor;
                // One key can map to several LEDs; each receives its own RGB built from the
                // colour.
                foreach (var led in KeyboardCapabilities.GetLedIndices(KeyboardType, key.Index))
                    keyColors[led] = new RGB() { R = color.R, G = color.G, B = color.B };
            }

            // Brightness comes from the manager rather than the pattern, so every pattern is sent
            // with the current AC and DC brightness; ColorLength is the count of the colours sent.
            return new KeyboardLedProfile()
            {
                Brightness_AC = AcBrightness,
                Brightness_DC = DcBrightness,
                Color = pattern.Colors.Values.Select(x => new RGB() { R = x.R, G = x.G, B = x.B }).ToArray(),
                ColorLength = pattern.Colors.Count,
                Direction = pattern.SelectedDirection,
                Effect = pattern.Effect,
                KeyColor = keyColors,
                Speed = pattern.Speed,
            };
        }

        /// <summary>
        /// Runs one service call; a failure is logged and raises the error flag.
        /// </summary>
        private bool Call(Action serviceCall)
        {
            try
            {
                serviceCall();
                // A success clears an error flag left by an earlier failure.
                ErrorMessage = false;
                return true;
            }
            catch (Exception e)
            {
                // Every exception is caught here, so callers see only false and must check the
                // result.
                ErrorMessage = true;
                _logger?.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
                return false;
            }
        }
    }
}
