using MelbeLio.ArduinoService;
using NucLedMgr.Arduino.Converters;
using NucLedMgr.Arduino.Enums;
using NucLedMgr.Arduino.Events;
using NucLedMgr.Interfaces;
using Prism.Events;
using Prism.Mvvm;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using MediaColor = System.Windows.Media.Color;
using MediaColors = System.Windows.Media.Colors;

namespace NucLedMgr.Arduino.Models
{
    /// <summary>
    /// One light zone of the Arduino LED board: its pattern, colours and rainbow flag. A change made
    /// here is published as the zone's new LedPattern for the pattern manager to send.
    /// </summary>
    public class ArduinoLedData : BindableBase
    {
        private readonly IEventAggregator _events;
        private readonly IColorManager _colorMgr;

        private ArduinoPatternType _selectedPattern;
        private bool _rainbow;

        public MonsterCoveZone Zone { get; }

        public ArduinoPatternType SelectedPattern
        {
            get => _selectedPattern;
            set
            {
                if (SetProperty(ref _selectedPattern, value))
                {
                    RaisePropertyChanged(nameof(RainbowSupported));
                    SendPattern();
                }
            }
        }

        public bool Rainbow
        {
            get => _rainbow;
            set
            {
                if (SetProperty(ref _rainbow, value))
                    SendPattern();
            }
        }

        /// <summary>
        /// The single-colour patterns can cycle through the rainbow instead of their colour.
        /// </summary>
        public bool RainbowSupported => _selectedPattern == ArduinoPatternType.Solid || _selectedPattern == ArduinoPatternType.Pulse ||
                                        _selectedPattern == ArduinoPatternType.Breathing || _selectedPattern == ArduinoPatternType.Strobing;

        /// <summary>
        /// One slot per colour of the zone's pattern; none when the pattern has no colour.
        /// </summary>
        public ObservableCollection<ArduinoColorPickerData> SelectedColors => _selectedColors;
        private ObservableCollection<ArduinoColorPickerData> _selectedColors;

        public MediaColor SelectedColor => _selectedColors?.Count > 0 ? _selectedColors[0].SelectedColor : MediaColors.Transparent;

        public ArduinoLedData(MonsterCoveZone zone, IEventAggregator events, IColorManager colorMgr)
        {
            Zone = zone;
            _events = events;
            _colorMgr = colorMgr;
        }

        public LedPattern ToLedPattern()
        {
            return new LedPattern
            {
                Zone = (byte)Zone,
                Pattern = (byte)_selectedPattern,
                Rainbow = _rainbow,
                Colors = _selectedColors != null ? Hues() : new byte[0]
            };
        }

        /// <summary>
        /// Takes a pattern the board reports or a profile holds, without sending it back.
        /// </summary>
        public void Update(LedPattern pattern)
        {
            SetProperty(ref _selectedPattern, (ArduinoPatternType)pattern.Pattern, nameof(SelectedPattern));
            SetProperty(ref _rainbow, pattern.Rainbow, nameof(Rainbow));
            RaisePropertyChanged(nameof(RainbowSupported));
            byte[] hues = pattern.Colors ?? new byte[0];
            _selectedColors = hues.Length > 0 ? ColorSlots(hues) : null;
            RaisePropertyChanged(nameof(SelectedColors));
            RaisePropertyChanged(nameof(SelectedColor));
            _events.GetEvent<ArduinoZoneColorPatternChangeEvent>().Publish(Zone);
        }

        internal void SendPattern()
        {
            RaisePropertyChanged(nameof(SelectedColor));
            _events.GetEvent<ArduinoZoneSettingChangeEvent>().Publish(Tuple.Create(ToLedPattern(), false));
        }

        private ObservableCollection<ArduinoColorPickerData> ColorSlots(byte[] hues)
        {
            return new ObservableCollection<ArduinoColorPickerData>(
                hues.Select((hue, index) => new ArduinoColorPickerData(index, _rainbow, _colorMgr, ArduinoColorPickerData.FromHue(hue), this)));
        }

        private byte[] Hues()
        {
            return _selectedColors.Select(c => RgbToArduinoColorPaletteConverter.RgbToHue(c.SelectedColor.R, c.SelectedColor.G, c.SelectedColor.B)).ToArray();
        }
    }
}
