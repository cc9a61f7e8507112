/*
 * Declares the client-side power and fan tuning operations, built on PowerSetting, PowerProfile
 * and FanProfile types from the performance tuning service namespace.
 */
using MelbeLio.PerformanceTuningService;

namespace MelbeLio.PerformanceTuning.Interface
{
    public interface IPerformanceTuningClient
    {
         /// <summary>
         /// This and the two fan support queries return bool?, so callers must handle null as well
         /// as true and false.
         /// </summary>
         bool? GetPowerLevelControlSupported();

         PowerSetting GetCurrentPowerSettings();

         PowerProfile[] GetSupportedPowerProfiles();

         bool? IsFanEcSupported();

         bool? IsFanProfilesSupported();

         string[] GetSupportedFanModes();

         string GetCurrentBiosFanModeName();

         bool SetFanMode(string NewMode);

         bool SetCustomPowerSetting(PowerSetting powerSetting);

         bool ApplyBiosPowerProfile(string powerSettingName);

         FanProfile GetFanProfileData(string currentFanMode);
    }
}
