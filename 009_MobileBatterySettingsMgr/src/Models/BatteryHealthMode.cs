/*
 * Wraps one battery mode as a bindable option, with a localized label and a boolean Value. When
 * Value becomes true, it reports the mode through the callback given at construction. The view
 * model builds one of these per mode, and every one of them shares SetBatteryMode as its callback.
 */
using Infrastructure.Converters;
using Prism.Mvvm;
using System;
using VelnoNo.NorrevanService;

namespace MobileBatterySettingsMgr.Models
{
    /// <summary>
    ///  A UI Binding class for managing the batter health mode
    /// </summary>
    public class BatteryHealthMode : BindableBase
    {
        private bool _value = true;
        private Action<BatteryMode> _setMode;
        private BatteryMode _type;

        public string Label
        {
            get
            {
                switch (_type)
                {
                    case BatteryMode.BestBattery:
                        return ResourceDictionaryConverter.GetString("BatteryHealth_Best");
                    case BatteryMode.Custom:
                        return ResourceDictionaryConverter.GetString("BatteryHealth_Custom");
                    case BatteryMode.AcMode:
                        return ResourceDictionaryConverter.GetString("BatteryHealth_MaxCharge");
                    default:
                        // A mode without a localized label falls back to the enum member's name.
                        return _type.ToString();
                }
            }
        }

        public BatteryMode Type { get { return _type; } }

        public bool Value
        {
            get
            {
                return _value;
            }
            set
            {
                SetProperty(ref _value, value);

                // This reads the field and not SetProperty's result, so assigning true fires the
                // callback even if Value was already true. Assigning false only updates the
                // binding.
                if (_value)
                {
                    _setMode?.Invoke(_type);
                }
            }
        }

        public BatteryHealthMode(BatteryMode modeType, bool value, Action<BatteryMode> setMode)
        {
            _setMode = setMode;
            _type = modeType;
            // Assigning the field directly keeps construction from firing the callback.
            _value = value;
        }
    }
}
