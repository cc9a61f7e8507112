/*
 * Holds a profile name and its zone patterns; with opt-in serialization only Name and Patterns
 * reach the JSON file, read through the parameterless constructor.
 */
using MelbeLio.ArduinoService;
using Newtonsoft.Json;
using Prism.Mvvm;
using System.Collections.Generic;

namespace NucLedMgr.Arduino.Models
{
    /// <summary>
    /// A named set of Arduino zone patterns, saved as one JSON file.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class LedProfile : BindableBase
    {
        private string _name;

        [JsonProperty]
        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        [JsonProperty]
        public List<LedPattern> Patterns { get; set; } = new List<LedPattern>();

        [JsonConstructor]
        public LedProfile()
        {
        }

        public LedProfile(string name, List<LedPattern> patterns)
        {
            _name = name;
            // The list is stored as given, so later changes to it show in the profile.
            Patterns = patterns;
        }
    }
}
