/*
 * Exposes each Performance Tuning service operation as a one-line pass-through on the base
 * client's channel. The operations cover power level support, power settings and profiles, fan
 * support checks, fan modes and fan profile data. Nothing here catches exceptions or rebuilds a
 * faulted channel, so communication errors reach the caller, unlike PerformanceTuningClient, which
 * retries once and returns defaults.
 */
using System.ServiceModel;
using MelbeLio.PerformanceTuningService;

namespace MelbeLio.Proxy
{
    public class PerformanceTuningServiceProxy : ClientBase<IPerformanceTuningServiceContract>
    {
        /// <summary>
        /// The nullable result comes straight from the service; no fallback value is supplied when
        /// the call fails.
        /// </summary>
        public bool? GetPowerLevelControlSupported()
        {
            return Channel.GetPowerLevelControlSupported();
        }

        public PowerSetting GetCurrentPowerSettings()
        {
            return Channel.GetCurrentPowerSettings();
        }

        public PowerProfile[] GetSupportedPowerProfiles()
        {
            return Channel.GetSupportedPowerProfiles();
        }

        public bool? IsFanEcSupported()
        {
            return Channel.IsFanEcSupported();
        }

        public bool? IsFanProfilesSupported()
        {
            return Channel.IsFanProfilesSupported();
        }

        public string[] GetSupportedFanModes()
        {
            return Channel.GetSupportedFanModes();
        }

        public string GetCurrentBiosFanModeName()
        {
            return Channel.GetCurrentBiosFanModeName();
        }

        /// <summary>
        /// The returned flag is the service's own answer; FanMode is not checked against
        /// GetSupportedFanModes here.
        /// </summary>
        public bool SetFanMode(string FanMode)
        {
            return Channel.SetFanMode(FanMode);
        }

        public bool SetCustomPowerSetting(PowerSetting powerSetting)
        {
            return Channel.SetCustomPowerSetting(powerSetting);
        }

        public bool ApplyBiosPowerProfile(string powerSettingName)
        {
            return Channel.ApplyBiosPowerProfile(powerSettingName);
        }

        public FanProfile GetFanProfileData(string currentFanMode)
        {
            return Channel.GetFanProfileData(currentFanMode);
        }
    }
}
