/*
 * Plain model holding only whether the Alexa feature is enabled.
 */
namespace AlexaLightBarMgr.Models
{
    public class AlexaSettings
    {
        public bool Enabled { get; set; }
    }
}
