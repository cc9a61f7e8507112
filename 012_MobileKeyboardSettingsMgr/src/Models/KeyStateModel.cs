using System;
using Infrastructure.Converters;
using Prism.Mvvm;
using VelnoNo.NorrevanService;
using Infrastructure.Models;

namespace MobileKeyboardSettingsMgr.Models
{
    /// <summary>
    /// One toggle row for a hardware key. The value is sent to the device through the setState
    /// callback each time the UI changes it.
    /// </summary>
    class KeyStateModel : BindableBase, ISystemSetting
    {
        private Action<KeyState> _setState;
        private KeyType _type;
        private bool _invert;

        public string Label
        {
            get
            {
                switch (_type)
                {
                    case KeyType.WinKey:
                        return ResourceDictionaryConverter.GetString("WinKeyString");
                    case KeyType.DisableTouchPadToggle:
                        return ResourceDictionaryConverter.GetString("TrackPadString");
                    case KeyType.FnKey:
                        return ResourceDictionaryConverter.GetString("FunctionKeyLockString");
                    case KeyType.NumPad:
                        return ResourceDictionaryConverter.GetString("NumPadString");
                    default:
                        return _type.ToString();
                }
            }
        }

        public KeyType Type
        {
            get { return _type; }
        }

        private bool _value = true;

        public bool Value
        {
            get { return _value; }
            set
            {
                // The stored value is what the UI shows; with invert set, the State sent to the
                // device is its opposite, as UpdateValue reads it back.
                SetProperty(ref _value, value);
                _setState?.Invoke(new KeyState()
                {
                    Type = _type,
                    State = _invert ? !_value : _value
                });
            }
        }

        public KeyStateModel(KeyType type, bool value, Action<KeyState> setState)
        {
            _type = type;
            _value = value;
            _setState = setState;
        }

        /// <summary>
        /// The value is the device state; with invert set it is flipped the same way UpdateValue
        /// flips it, so the model holds the UI value.
        /// </summary>
        public KeyStateModel(KeyType type, bool value, bool invert, Action<KeyState> setState)
            : this(type, invert ? !value : value, setState)
        {
            _invert = invert;
        }

        /// <summary>
        /// Device notifications come in through this method. It updates the field without calling
        /// setState, so a device change is never echoed back to the device.
        /// </summary>
        public async void UpdateValue(bool newValue)
        {
            _value = _invert ? !newValue : newValue;
            RaisePropertyChanged(nameof(Value));
        }
    }
}
