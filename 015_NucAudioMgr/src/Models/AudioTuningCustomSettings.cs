using Newtonsoft.Json;

namespace NucAudioMgr.Models
{
    /// <summary>
    /// Customization entry of the audio page. It carries no values: the page takes its strings
    /// from the customer string files and its settings from the audio engine.
    /// </summary>
    [JsonObject(Title = "AudioTuningCustomSettings")]
    public class AudioTuningCustomSettings
    {
        [JsonConstructor]
        public AudioTuningCustomSettings()
        {
        }

        public static AudioTuningCustomSettings GetDefaultSettings()
        {
            return new AudioTuningCustomSettings();
        }
    }
}
