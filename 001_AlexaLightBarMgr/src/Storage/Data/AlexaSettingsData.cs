/*
 * Serialized form of the saved setting: whether the lightbar is enabled.
 */
namespace AlexaLightBarMgr.Storage.Data
{
    public class AlexaSettingsData
    {
        public bool LightbarEnabled { get; set; }
    }
}
