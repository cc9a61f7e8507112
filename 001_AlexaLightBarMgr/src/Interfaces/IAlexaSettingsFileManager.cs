using AlexaLightBarMgr.Storage.Data;

namespace AlexaLightBarMgr.Interfaces
{
    /// <summary>
    /// The module registers AlexaSettingsFileManager as a singleton for this, and only when the
    /// lightbar feature is present.
    /// </summary>
    public interface IAlexaSettingsFileManager
    {
        /// <summary>
        /// Reads and returns the content of the Alexa Settings file in the user's Appdata directory
        /// </summary>
        /// <returns>The object with the contents of the file</returns>
        AlexaSettingsData ReadSavedAlexaSettings();

        /// <summary>
        /// Writes the input settings data to the cached Alexa Settings file
        /// </summary>
        /// <param name="alexaSettingsData">The data to write to the file</param>
        void SaveAlexaSettings(AlexaSettingsData alexaSettingsData);
    }
}
