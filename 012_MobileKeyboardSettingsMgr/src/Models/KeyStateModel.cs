using System;
using Infrastructure.Converters;
using Prism.Mvvm;
using VelnoNo.NorrevanService;
using MobileKeyboardSettingsMgr.Interface;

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
                    case KeyType.Win:
                        return ResourceDictionaryConverter.GetString("WinKeyString");
                    case KeyType.TouchpadBtn:
                        return ResourceDictionaryConverter.GetString("TrackPadString");
                    case KeyType.FnKeySec:
                        return ResourceDictionaryConverter.GetString("FunctionKeyLockString");
                    case KeyType.NumLock:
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
                // With invert set, the stored value is the opposite of what the UI writes. The
                // State sent to the device is that stored value.
                SetProperty(ref _value, _invert ? !value : value);
                _setState?.Invoke(new KeyState()
                {
                    Type = _type,
                    State = _value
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
        /// With invert set, the initial value is flipped the same way the setter flips it, so both
        /// paths store values alike.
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
