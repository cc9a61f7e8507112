/*
 * Holds switchable camera and audio feature flags, a filter level and a noise-cancel mode string,
 * read and written through Newtonsoft.Json, with GetDefaultSettings giving a baseline where every
 * flag is off.
 */
using Newtonsoft.Json;

namespace MobileLightBarLedMgr.Models
{
    [JsonObject(Title = "IntelligentCollab")]
    public class IntelligentCollabCustomSettings
    {
        [JsonProperty]
        public bool BackBlur { get; set; }
        [JsonProperty]
        public bool VirtualBack
        {
            get;
            set;
        }

        [JsonProperty]
        public bool LightCorrect { get; set; }
        [JsonProperty]
        public bool UserFraming { get; set; }

        [JsonProperty]
        public bool EyeCorrect { get; set; }

        [JsonProperty]
        public bool AppearFilter { get; set; }

        [JsonProperty]
        public int AppearFilterLevel { get; set; }

        [JsonProperty]
        public bool NoiseCancel { get; set; }

        [JsonProperty]
        public string NoiseCancelSetting { get; set; }


        /// <summary>
        /// Deserialization builds the object through this empty constructor and then sets each
        /// property, so fields missing from the JSON keep CLR defaults (false, 0, null).
        /// </summary>
        [JsonConstructor]
        public IntelligentCollabCustomSettings()
        {
        }
        /// <summary>
        /// The baseline differs from a deserialized "{}": here AppearFilterLevel is 1 and
        /// NoiseCancelSetting is "Individual", not 0 and null.
        /// </summary>
        public static IntelligentCollabCustomSettings GetDefaultSettings()
        {
            return new IntelligentCollabCustomSettings()
            {
                BackBlur = false,
                VirtualBack = false,
                LightCorrect = false,
                UserFraming = false,
                EyeCorrect = false,
                AppearFilter = false,
                AppearFilterLevel = 1,
                NoiseCancel = false,
                NoiseCancelSetting = "Individual",
            };
        }
    }
}
