using MelbeLio.AppSettingsService;
using System.ServiceModel;

namespace MelbeLio
{
    /// <summary>
    /// Proxy class for calling the app setting service
    /// </summary>
    public class AppSettingsServiceProxy : ClientBase<IAppSettingsServiceContract>
    {
        /// <summary>
        /// Returns a list of supported features
        /// </summary>
        public Feature[] GetSupportedFeatures()
        {
            // The array is returned unchanged. FeatureClient wraps it in a list and handles
            // failures.
            return Channel.GetSupportedFeatures();
        }
    }
}
