/*
 * Wraps one chassis LED: the indicator objects it supports, the chosen one, and byte-valued
 * brightness, behaviour and frequency read from and written into that indicator's control items by
 * index. Writes reach the firmware two ways: SetIndicator when the selection changes, and
 * SetControlItem whenever an indicator raises ControlItemChanged. After either write,
 * LedColorBehaviorChangeEvent carries this LED to listeners. Colour slots are rebuilt from the
 * selected indicator's colour settings each time the selection changes.
 */
using NucLedMgr.Interfaces;
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Events;
using NucLedMgr.WMI.Interfaces;
using NucLedMgr.WMI.Models.Indicators;
using Prism.Events;
using Prism.Mvvm;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using MediaColor = System.Windows.Media.Color;
using MediaColors = System.Windows.Media.Colors;

namespace NucLedMgr.WMI.Models
{
    /// <summary>
    /// One chassis LED with the indicators it supports. Choosing an indicator and every control
    /// item an indicator reports as changed are written to the LED through the WMI delegate.
    /// </summary>
    public class Led : BindableBase
    {
        private readonly WmiWrapper.WmiCallDelegate _wmi;
        private readonly IEventAggregator _events;
        private readonly IColorManager _colorMgr;

        private IIndicator _selectedIndicator;
        /// <summary>
        /// Starts at s0; the power-state indexes below are offset from this value.
        /// </summary>
        private PowerStateOptions _selectedPowerState = PowerStateOptions.s0;

        public LedType LedType { get; }
        public ColorType ColorType { get; }

        /// <summary>
        /// The indicators this LED supports, one object per indicator type.
        /// </summary>
        public ObservableCollection<IIndicator> Indicators { get; }

        /// <summary>
        /// One colour slot per colour of the selected indicator (one per supported power state for
        /// the power-state indicator).
        /// </summary>
        public ObservableCollection<WmiColorPickerData> SelectedColors => _selectedColors;
        private ObservableCollection<WmiColorPickerData> _selectedColors;

        public IIndicator SelectedIndicator
        {
            get => _selectedIndicator;
            set
            {
                // Null or the already selected indicator is ignored, so nothing is written.
                if (value == null || value == _selectedIndicator)
                    return;
                // Only when the firmware accepts the new indicator do the selection, colour slots
                // and shown values change; on false everything stays as it was.
                if (WmiWrapper.SetIndicator(LedType, value.IndicatorType, _wmi))
                {
                    SetProperty(ref _selectedIndicator, value);
                    UpdateSelectedColors();
                    RaiseControlValuesChanged();
                    _events?.GetEvent<LedColorBehaviorChangeEvent>().Publish(this);
                }
            }
        }

        /// <summary>
        /// Transparent when no indicator is selected or it has no colour setting.
        /// </summary>
        public MediaColor SelectedColor => _selectedIndicator?.ColorSetting?.CurrentColor ?? MediaColors.Transparent;

        /// <summary>
        /// Multi power-state indicators answer first, then single ones; any other indicator reports
        /// no support. ReadyMode and S5 are read only from the multi kind.
        /// </summary>
        public bool S0Supported => (_selectedIndicator as PowerStateIndicator_Multi)?.S0Supported ?? (_selectedIndicator as PowerStateIndicator_Single)?.S0Supported ?? false;
        public bool S3Supported => (_selectedIndicator as PowerStateIndicator_Multi)?.S3Supported ?? (_selectedIndicator as PowerStateIndicator_Single)?.S3Supported ?? false;
        public bool ReadyModeSupported => (_selectedIndicator as PowerStateIndicator_Multi)?.ReadyModeSupported ?? false;
        public bool S5Supported => (_selectedIndicator as PowerStateIndicator_Multi)?.S5Supported ?? false;

        /// <summary>
        /// The power state whose brightness, behaviour and frequency the power-state indicator
        /// shows and sets.
        /// </summary>
        public PowerStateOptions SelectedPowerState
        {
            get => _selectedPowerState;
            set
            {
                // Values are raised even when the state did not change, since brightness,
                // behaviour and frequency are read at this state's offset.
                SetProperty(ref _selectedPowerState, value);
                RaiseControlValuesChanged();
            }
        }

        public byte Brightness
        {
            get => GetControlValue(BrightnessIndex());
            set => SetControlValue(BrightnessIndex(), value);
        }

        public byte Behavior
        {
            get => GetControlValue(BehaviorIndex());
            set => SetControlValue(BehaviorIndex(), value);
        }

        public byte Frequency
        {
            get => GetControlValue(FrequencyIndex());
            set => SetControlValue(FrequencyIndex(), value);
        }

        public Led(LedType ledType, ColorType colorType, List<IIndicator> indicators, IndicatorType currentIndicator,
                   WmiWrapper.WmiCallDelegate wmi, IEventAggregator events, IColorManager colorMgr)
        {
            LedType = ledType;
            ColorType = colorType;
            _wmi = wmi;
            _events = events;
            _colorMgr = colorMgr;
            Indicators = new ObservableCollection<IIndicator>(indicators);
            foreach (IIndicator indicator in Indicators)
            {
                // Every indicator stays subscribed, not only the selected one, so an item change
                // on any of them is written under that indicator's type.
                indicator.ControlItemChanged += WriteControlItem;
            }
            // Set through the field, so construction writes nothing and publishes nothing; if no
            // indicator has the given type the selection is null and there are no colour slots.
            _selectedIndicator = Indicators.FirstOrDefault(i => i.IndicatorType == currentIndicator);
            UpdateSelectedColors();
        }

        /// <summary>
        /// Selects the indicator of the given type, if this LED has one, and writes the given control
        /// items into it.
        /// </summary>
        public void Apply(IndicatorType indicatorType, List<ControlItem> controlItems)
        {
            // An indicator type this LED lacks leaves everything unchanged.
            IIndicator indicator = Indicators.FirstOrDefault(i => i.IndicatorType == indicatorType);
            if (indicator == null)
                return;
            // A different indicator is selected through the setter, so the firmware switches to it
            // before the items are written.
            SelectedIndicator = indicator;
            indicator.SetControlItems(controlItems);
            RaiseControlValuesChanged();
        }

        /// <summary>
        /// Re-reads the selected indicator from the LED, as after the BIOS or another program changed
        /// it.
        /// </summary>
        public void Refresh()
        {
            // The firmware's current type wins; a type with no matching indicator, or the one
            // already selected, changes nothing.
            IndicatorType current = WmiWrapper.GetIndicator(LedType, _wmi);
            IIndicator indicator = Indicators.FirstOrDefault(i => i.IndicatorType == current);
            if (indicator != null && indicator != _selectedIndicator)
            {
                // Set without the setter, so the indicator read from the firmware is not written
                // back and no change event is published.
                SetProperty(ref _selectedIndicator, indicator, nameof(SelectedIndicator));
                UpdateSelectedColors();
                RaiseControlValuesChanged();
            }
        }

        private void WriteControlItem(object sender, ControlItem item)
        {
            // The sender must be an indicator; the item is written under that indicator's type
            // whether or not it is selected.
            IIndicator indicator = (IIndicator)sender;
            WmiWrapper.SetControlItem(LedType, indicator.IndicatorType, item.Index, item.Value, _wmi);
            RaisePropertyChanged(nameof(SelectedColor));
            _events?.GetEvent<LedColorBehaviorChangeEvent>().Publish(this);
        }

        private byte GetControlValue(byte? index)
        {
            // Gives 0 when nothing is selected, the index is null, or no item has that index; for
            // example Frequency on an HDD activity indicator reads 0.
            return _selectedIndicator?.GetControlItems().FirstOrDefault(i => i.Index == index)?.Value ?? 0;
        }

        /// <summary>
        /// The whole list goes back to the indicator, since an indicator given only part of its items
        /// resets the colour channels that are missing.
        /// </summary>
        private void SetControlValue(byte? index, byte value)
        {
            // A null index means the selected indicator has no such setting, so the set is
            // dropped.
            if (_selectedIndicator == null || index == null)
                return;
            List<ControlItem> items = _selectedIndicator.GetControlItems();
            ControlItem item = items.FirstOrDefault(i => i.Index == index);
            if (item == null)
                return;
            item.Value = value;
            _selectedIndicator.SetControlItems(items);
        }

        /// <summary>
        /// The power states keep six items each, brightness first (see ConstBytes).
        /// </summary>
        private byte PowerStateBase() => (byte)(6 * ((int)_selectedPowerState - 1));

        private byte? BrightnessIndex()
        {
            switch (_selectedIndicator?.IndicatorType)
            {
                // The power state's block start plus the S0 offset: a state whose enum value is 2
                // starts at 6, so its brightness is item 6 plus S0_BRIGHTNESS_INDEX.
                case IndicatorType.PowerState: return (byte)(PowerStateBase() + (byte)ConstBytes.S0_BRIGHTNESS_INDEX);
                case IndicatorType.HddActivity: return (byte)ConstBytes.HDD_BRIGHTNESS_INDEX;
                case IndicatorType.Ethernet: return (byte)ConstBytes.LAN_BRIGHTNESS_INDEX;
                case IndicatorType.Wifi: return (byte)ConstBytes.WIFI_BRIGHTNESS_INDEX;
                case IndicatorType.Software: return (byte)ConstBytes.SOFTWARE_BRIGHTNESS_INDEX;
                case IndicatorType.PowerLimit: return (byte)ConstBytes.POWERLIMIT_BRIGHTNESS_INDEX;
                default: return null;
            }
        }

        /// <summary>
        /// Wifi has a brightness but no behaviour index, so Behavior reads 0 and ignores sets for
        /// it.
        /// </summary>
        private byte? BehaviorIndex()
        {
            switch (_selectedIndicator?.IndicatorType)
            {
                case IndicatorType.PowerState: return (byte)(PowerStateBase() + (byte)ConstBytes.S0_BEHAVIOR_INDEX);
                case IndicatorType.HddActivity: return (byte)ConstBytes.HDD_BEHAVIOR_INDEX;
                // For Ethernet and power-limit indicators the behaviour value goes to their type
                // and indication items.
                case IndicatorType.Ethernet: return (byte)ConstBytes.LAN_TYPE_INDEX;
                case IndicatorType.Software: return (byte)ConstBytes.SOFTWARE_BEHAVIOR_INDEX;
                case IndicatorType.PowerLimit: return (byte)ConstBytes.POWERLIMIT_INDICATION_INDEX;
                default: return null;
            }
        }

        private byte? FrequencyIndex()
        {
            switch (_selectedIndicator?.IndicatorType)
            {
                case IndicatorType.PowerState: return (byte)(PowerStateBase() + (byte)ConstBytes.S0_FREQUENCY_INDEX);
                case IndicatorType.Software: return (byte)ConstBytes.SOFTWARE_FREQUENCY_INDEX;
                default: return null;
            }
        }

        /// <summary>
        /// Every shown value depends on both the selected indicator and the power state, so all are
        /// raised together after either changes.
        /// </summary>
        private void RaiseControlValuesChanged()
        {
            RaisePropertyChanged(nameof(Brightness));
            RaisePropertyChanged(nameof(Behavior));
            RaisePropertyChanged(nameof(Frequency));
            RaisePropertyChanged(nameof(SelectedColor));
            RaisePropertyChanged(nameof(S0Supported));
            RaisePropertyChanged(nameof(S3Supported));
            RaisePropertyChanged(nameof(ReadyModeSupported));
            RaisePropertyChanged(nameof(S5Supported));
        }

        /// <summary>
        /// A new set of slots for each indicator; none when the indicator has no colour.
        /// </summary>
        private void UpdateSelectedColors()
        {
            List<IColor> colors = ColorSettings();
            // Null rather than an empty collection when the indicator has no colour.
            _selectedColors = colors.Count > 0 ? ColorSlots(colors) : null;
            RaisePropertyChanged(nameof(SelectedColors));
        }

        private ObservableCollection<WmiColorPickerData> ColorSlots(List<IColor> colors)
        {
            return new ObservableCollection<WmiColorPickerData>(colors.Select((color, index) => new WmiColorPickerData(index, _colorMgr, color)));
        }

        private List<IColor> ColorSettings()
        {
            List<IColor> colors = new List<IColor>();
            // Colours follow the state order S0, S3, ReadyMode, S5, skipping unsupported states; a
            // single power-state indicator has only S0 and S3.
            if (_selectedIndicator is PowerStateIndicator_Multi multi)
            {
                if (multi.S0Supported) colors.Add(multi.S0.ColorSetting);
                if (multi.S3Supported) colors.Add(multi.S3.ColorSetting);
                if (multi.ReadyModeSupported) colors.Add(multi.ReadyMode.ColorSetting);
                if (multi.S5Supported) colors.Add(multi.S5.ColorSetting);
            }
            else if (_selectedIndicator is PowerStateIndicator_Single single)
            {
                if (single.S0Supported) colors.Add(single.S0.Color);
                if (single.S3Supported) colors.Add(single.S3.Color);
            }
            else if (_selectedIndicator?.ColorSetting != null)
            {
                colors.Add(_selectedIndicator.ColorSetting);
            }
            // A supported state with no colour setting is dropped here, so slot positions need not
            // match state positions.
            colors.RemoveAll(c => c == null);
            return colors;
        }
    }
}
