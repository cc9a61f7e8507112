// Stand-in for the presence-sensing client library's link to its service (ContextSensingClient).
// No presence-sensing service or sensor is here: the options and on/off states it is given are
// kept in this process (shared by every link, as the service would share them), GetOptions
// answers with a copy of them, and each request is reported to the callback as a success. No
// sensor events are raised.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ContextSensingClient
{
    public class ClientBackendLink
    {
        private static readonly Dictionary<FeatureType, FeatureSetting> _settings = new Dictionary<FeatureType, FeatureSetting>();
        private readonly IFeatureCallback _callback;

        public ClientBackendLink(IFeatureCallback callback)
        {
            _callback = callback;
        }

        public void Enable(FeatureType featureType)
        {
            lock (_settings) Settings(featureType).SetEnabled(true);
            _callback.OnSuccess(featureType, ResponseType.Enable);
        }

        public void Disable(FeatureType featureType)
        {
            lock (_settings) Settings(featureType).SetEnabled(false);
            _callback.OnSuccess(featureType, ResponseType.Disable);
        }

        public Task SetOption(FeatureType featureType, FeatureProperty property, object value, SettingsAccessType accessType)
        {
            lock (_settings) Settings(featureType).SetOption(property, value);
            _callback.OnSuccess(featureType, ResponseType.SetOption);
            return Task.CompletedTask;
        }

        /// <summary>Answers on a worker thread, as the service's reply would arrive.</summary>
        public Task<FeatureSetting> GetOptions(FeatureType featureType, SettingsAccessType accessType)
        {
            return Task.Run(() =>
            {
                FeatureSetting options;
                lock (_settings) options = Settings(featureType).Copy();
                _callback.OnSuccess(featureType, ResponseType.GetOptions);
                return options;
            });
        }

        private static FeatureSetting Settings(FeatureType featureType)
        {
            if (!_settings.TryGetValue(featureType, out FeatureSetting settings))
            {
                settings = FeatureSetting.Create(featureType);
                _settings.Add(featureType, settings);
            }
            return settings;
        }
    }
}
