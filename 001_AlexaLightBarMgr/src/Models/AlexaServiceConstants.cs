/*
 * Named-pipe addresses and endpoint names for an older and a newer local service, plus true as the
 * default lightbar state.
 */
namespace AlexaLightBarMgr.Models
{
    public static class AlexaServiceConstants
    {
        public const string SERVICE_URI = "net.pipe://localhost/SeltezaAlexaStateHandler/service";
        public const string ENDPOINT_NAME = "SeltezaAlexaService";
        public const string NEW_SERVICE_URI = "net.pipe://localhost/SeltezaService/service";
        public const string NEW_ALEXA_SETTINGS_ENDPOINT = "AlexaSettings";
        public const bool DEFAULT_ALEXA_LIGHTBAR_STATE = true;
    }
}
