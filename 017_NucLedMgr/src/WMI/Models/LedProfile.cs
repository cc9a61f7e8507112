using Newtonsoft.Json;
using NucLedMgr.WMI.Enums;
using Prism.Mvvm;
using System.Collections.Generic;
using System.Linq;

namespace NucLedMgr.WMI.Models
{
    /// <summary>
    /// A named set of chassis LED settings, saved as one JSON file: for each LED the chosen
    /// indicator and that indicator's control items.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class LedProfile : BindableBase
    {
        [JsonObject(MemberSerialization.OptIn)]
        public class LedSetting
        {
            [JsonProperty]
            public LedType LedType { get; set; }
            [JsonProperty]
            public IndicatorType IndicatorType { get; set; }
            [JsonProperty]
            public List<ControlItem> ControlItems { get; set; } = new List<ControlItem>();
        }

        private string _name;

        [JsonProperty]
        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        [JsonProperty]
        public List<LedSetting> Leds { get; set; } = new List<LedSetting>();

        [JsonConstructor]
        public LedProfile()
        {
        }

        /// <summary>
        /// Takes the indicator and control items each LED has selected now.
        /// </summary>
        public LedProfile(string name, IEnumerable<Led> leds)
        {
            _name = name;
            Leds = leds.Where(l => l.SelectedIndicator != null)
                       .Select(l => new LedSetting
                       {
                           LedType = l.LedType,
                           IndicatorType = l.SelectedIndicator.IndicatorType,
                           ControlItems = l.SelectedIndicator.GetControlItems()
                       }).ToList();
        }
    }
}
