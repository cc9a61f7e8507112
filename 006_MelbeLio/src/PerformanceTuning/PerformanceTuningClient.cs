using System;
using System.ServiceModel;
using MelbeLio.PerformanceTuning.Interface;
using MelbeLio.PerformanceTuningService;

namespace MelbeLio.PerformanceTuning
{
    /// <summary>
    /// Client for the Performance Tuning Service
    /// </summary>
    public class PerformanceTuningClient : IPerformanceTuningClient
    {
        /// <summary>
        /// Constant Performance Tuning Service Endpoint
        /// </summary>
        private const string PERFORMANCE_TUNING_SERVICE_URI = "http://localhost:43568/SeltezaService/service/PerformanceTuning";

        /// <summary>
        /// Binding with security enabled
        /// </summary>
        private WSHttpBinding _performanceTuningBinding;

        /// <summary>
        /// Endpoint designated as the performance tuning service
        /// </summary>
        private EndpointAddress _performanceTuningEndpoint;

        /// <summary>
        /// Uses the binding and endpoint to create a client channel
        /// </summary>
        private ChannelFactory<IPerformanceTuningServiceContract> _channelFactory;

        /// <summary>
        /// Client channel, used to expose methods
        /// </summary>
        private IPerformanceTuningServiceContract _client;

        /// <summary>
        /// Constructor
        /// </summary>
        public PerformanceTuningClient()
        {
            // Building the channel does not contact the service. An absent service first shows up
            // as a CommunicationException in the methods below.
            CreateChannel();
        }

        /// <summary>
        /// Set up the communication channel
        /// </summary>
        private void CreateChannel()
        {
            // Also called after each communication failure, once the old factory has been aborted.
            // The default WSHttpBinding uses message security, so the service binding must match.
            _performanceTuningBinding = new WSHttpBinding();
            _performanceTuningEndpoint = new EndpointAddress(PERFORMANCE_TUNING_SERVICE_URI);
            _channelFactory = new ChannelFactory<IPerformanceTuningServiceContract>(_performanceTuningBinding, _performanceTuningEndpoint);
            _client = _channelFactory.CreateChannel();          
        }

        /// <summary>
        /// Get power level control support from Performance Tuning Service
        /// </summary>
        /// <returns></returns>
        public bool? GetPowerLevelControlSupported()
        {
            try
            {
                if (_client == null)
                {
                    CreateChannel();
                }
                return _client.GetPowerLevelControlSupported();
            }
            catch (CommunicationException)
            {
                // Abort the failed factory, rebuild it and retry once. The retry runs inside the
                // catch block, so a second failure propagates to the caller instead of returning
                // false.
                _channelFactory.Abort();
                CreateChannel();
                return _client.GetPowerLevelControlSupported();
            }
            catch (Exception)
            {
                // Non-communication errors, including TimeoutException, report false rather than
                // null. Callers cannot tell "unsupported" from "failed".
                return false;
            }
        }

        /// <summary>
        /// Get Current Power Settings from Performance Tuning Service
        /// </summary>
        /// <returns></returns>
        public PowerSetting GetCurrentPowerSettings()
        {
            try
            {
                if (_client == null)
                {
                    CreateChannel();
                }
                return _client.GetCurrentPowerSettings();
            }
            catch (CommunicationException)
            {
                // Same single rebuild and retry; a second failure is thrown to the caller.
                _channelFactory.Abort();
                CreateChannel();
                return _client.GetCurrentPowerSettings();
            }
            catch (Exception)
            {
                // Falls back to default(PowerSetting), unlike the empty arrays returned by the
                // list methods.
                return default(PowerSetting);
            }
        }

        /// <summary>
        /// Get Supported Power Profiles from Performance Tuning Service
        /// </summary>
        /// <returns></returns>
        public PowerProfile[] GetSupportedPowerProfiles()
        {
            try
            {
                if (_client == null)
                {
                    CreateChannel();
                }
                return _client.GetSupportedPowerProfiles();
            }
            catch (CommunicationException)
            {
                _channelFactory.Abort();
                CreateChannel();
                return _client.GetSupportedPowerProfiles();
            }
            catch (Exception)
            {
                // An empty array, not null, so callers can enumerate the result without a check.
                return new PowerProfile[0];
            }
        }

        /// <summary>
        /// Get fan EC If Supported from Performance Tuning Service
        /// </summary>
        /// <returns></returns>
        public bool? IsFanEcSupported()
        {
            try
            {
                // There is no null check here. The constructor always sets _client, and the shown
                // code only replaces it, never clears it.
                return _client.IsFanEcSupported();
            }
            catch (CommunicationException)
            {
                _channelFactory.Abort();
                CreateChannel();
                return _client.IsFanEcSupported();
            }
            catch (Exception)
            {
                // False here also covers timeouts and other non-communication errors.
                return false;
            }
        }

        /// <summary>
        /// Get Fan if bios interface is supported from Performance tuning Service
        /// </summary>
        /// <returns></returns>
        public bool? IsFanProfilesSupported()
        {
            try
            {
                if (_client == null)
                {
                    CreateChannel();
                }
                return _client.IsFanProfilesSupported();
            }
            catch (CommunicationException)
            {
                _channelFactory.Abort();
                CreateChannel();
                return _client.IsFanProfilesSupported();
            }
            catch (Exception)
            {
                // False means either "not supported" or "the call failed".
                return false;
            }
        }

        /// <summary>
        /// Get supported fan modes from Performance Tuning Service
        /// </summary>
        /// <returns></returns>
        public string[] GetSupportedFanModes()
        {
            try
            {
                if (_client == null)
                {
                    CreateChannel();
                }
                return _client.GetSupportedFanModes();
            }
            catch (CommunicationException)
            {
                _channelFactory.Abort();
                CreateChannel();
                return _client.GetSupportedFanModes();
            }
            catch (Exception)
            {
                // An empty array on unexpected failure; the retry path above can still throw.
                return new string[0];
            }
        }

        /// <summary>
        /// Get current bios fan mode from Performance Tuning Service
        /// </summary>
        /// <returns></returns>
        public string GetCurrentBiosFanModeName()
        {
            try
            {
                if (_client == null)
                {
                    CreateChannel();
                }
                return _client.GetCurrentBiosFanModeName();
            }
            catch (CommunicationException)
            {
                _channelFactory.Abort();
                CreateChannel();
                return _client.GetCurrentBiosFanModeName();
            }
            catch (Exception)
            {
                // An empty string, not null, when the mode could not be read.
                return string.Empty;
            }
        }

        /// <summary>
        /// Set the current fan mode with the Performance Tuning Service
        /// </summary>
        /// <returns></returns>
        public bool SetFanMode(string NewMode)
        {
            try
            {
                if (_client == null)
                {
                    CreateChannel();
                }
                // The service's result is returned as is, while a local non-communication failure
                // also returns false.
                return _client.SetFanMode(NewMode);
            }
            catch (CommunicationException)
            {
                _channelFactory.Abort();
                CreateChannel();
                // The retry resends the same mode. If the first request was handled before the
                // reply failed, the mode is applied twice.
                return _client.SetFanMode(NewMode);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Apply Performance Tuning Service proposed Power profile
        /// </summary>
        /// <param name="powerSetting"></param>
        /// <returns></returns>
        public bool SetCustomPowerSetting(PowerSetting powerSetting)
        {
            try
            {
                if (_client == null)
                {
                    CreateChannel();
                }
                return _client.SetCustomPowerSetting(powerSetting);
            }
            catch (CommunicationException)
            {
                _channelFactory.Abort();
                CreateChannel();
                // The setting is resent unchanged. A request the service already handled before
                // the reply failed is applied again.
                return _client.SetCustomPowerSetting(powerSetting);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Apply Performance Tuning Service BIOS Power profile
        /// </summary>
        /// <param name="powerSettingName"></param>
        /// <returns></returns>
        public bool ApplyBiosPowerProfile(string powerSettingName)
        {
            try
            {
                if (_client == null)
                {
                    CreateChannel();
                }
                return _client.ApplyBiosPowerProfile(powerSettingName);
            }
            catch (CommunicationException)
            {
                _channelFactory.Abort();
                CreateChannel();
                // The same resend applies to the named BIOS profile.
                return _client.ApplyBiosPowerProfile(powerSettingName);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Get Fan Profile Data from Performance Tuning Service
        /// </summary>
        /// <param name="currentFanMode"></param>
        /// <returns></returns>
        public FanProfile GetFanProfileData(string currentFanMode)
        {
            try
            {
                if (_client == null)
                {
                    CreateChannel();
                }
                return _client.GetFanProfileData(currentFanMode);
            }
            catch (CommunicationException)
            {
                _channelFactory.Abort();
                CreateChannel();
                return _client.GetFanProfileData(currentFanMode);
            }
            catch (Exception)
            {
                // Falls back to default(FanProfile); the mode name is not validated locally.
                return default(FanProfile);
            }
        }
    }
}
