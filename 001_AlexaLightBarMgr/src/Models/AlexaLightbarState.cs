using AlexaLightBarMgr.Interfaces;
using AlexaLightBarMgr.Storage.Data;

namespace AlexaLightBarMgr.Models
{
    /// <summary>
    /// The card's on/off step, kept free of WPF types (the view model's base holds a WPF image).
    /// </summary>
    public static class AlexaLightbarState
    {
        /// <summary>
        /// Pushes the state to the settings service and rewrites the JSON file. The file is written
        /// even when the service call fails.
        /// </summary>
        public static void Apply(AlexaServiceClient client, IAlexaSettingsFileManager fileManager, bool on)
        {
            client.EnableAlexa(on);
            fileManager.SaveAlexaSettings(new AlexaSettingsData() { LightbarEnabled = on });
        }
    }
}
