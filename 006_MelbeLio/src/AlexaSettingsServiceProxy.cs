using MelbeLio.AlexaSettingsService;
using System.ServiceModel;
using System.Threading.Tasks;

namespace MelbeLio
{
    /// <summary>
    /// Proxy class for calling the alexa setting service
    /// </summary>
    public class AlexaSettingsServiceProxy : ClientBase<IAlexaSettingsServiceContract>, IAlexaSettingsServiceContract
    {
        /// <summary>
        /// Enable/Disable Alexa Lightbar state
        /// </summary>
        /// <param name="enable"></param>
        public void SetLightBarState(bool enable)
        {
            // The endpoint comes from application configuration. Every call goes through this
            // proxy's single channel, which opens on first use.
            Channel.SetLightBarState(enable);
        }

        /// <summary>
        /// Get Alexa Lightbar state
        /// </summary>
        public bool GetLightBarState()
        {           
            // A communication failure throws here; no fallback value is returned.
            return Channel.GetLightBarState();
        }

        /// <summary>
        /// Set Current Alexa Animation Settings
        /// </summary>
        /// <param name="Settings"></param>
        public void SetAlexaAnimationSettings(AlexaAnimationSettings Settings)
        {
            // Settings is forwarded as is; null is not checked here.
            Channel.SetAlexaAnimationSettings(Settings);
        }

        /// <summary>
        /// Get Current Alexa animation settings
        /// </summary>
        public AlexaAnimationSettings GetAlexaAnimationSettings()
        {
            return Channel.GetAlexaAnimationSettings();
        }

        public Task SetLightBarStateAsync(bool enable)
        {
            return Channel.SetLightBarStateAsync(enable);
        }

        public Task<bool> GetLightBarStateAsync()
        {
            return Channel.GetLightBarStateAsync();
        }

        public Task SetAlexaAnimationSettingsAsync(AlexaAnimationSettings Settings)
        {
            return Channel.SetAlexaAnimationSettingsAsync(Settings);
        }

        public Task<AlexaAnimationSettings> GetAlexaAnimationSettingsAsync()
        {
            return Channel.GetAlexaAnimationSettingsAsync();
        }
    }
}
