using Newtonsoft.Json;
using Prism.Mvvm;

namespace NucLedMgr.WMI.Models
{
    /// <summary>
    /// One setting of an LED indicator as the firmware numbers it: the index within the
    /// indicator's control block, its byte value and whether this LED supports it. Value raises
    /// PropertyChanged, which the indicators pass on as ControlItemChanged.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ControlItem : BindableBase
    {
        private byte _value;

        [JsonProperty]
        public byte Index { get; set; }

        [JsonProperty]
        public byte Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        [JsonProperty]
        public bool Supported { get; set; }

        public ControlItem(byte index, bool supported)
        {
            Index = index;
            Supported = supported;
        }

        [JsonConstructor]
        public ControlItem(byte index, byte value, bool supported)
        {
            Index = index;
            _value = value;
            Supported = supported;
        }
    }
}
