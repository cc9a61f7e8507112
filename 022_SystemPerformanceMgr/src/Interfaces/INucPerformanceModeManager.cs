using MelbeLio.PerformanceTuningService;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;

namespace SystemPerformanceMgr.Interfaces
{
    /// <summary>
    /// performance mode managewr interface 
    /// </summary>
    public interface INucPerformanceModeManager
    {
        /// <summary>
        /// True if power modes are supported, else false.
        /// </summary>
        bool PowerModesSupported { get; }

        /// <summary>
        /// PL1 Max Value
        /// </summary>
        int Max_PL1 { get; set; }

        /// <summary>
        /// PL2 Max Value
        /// </summary>
        int Max_PL2 { get; set; }

        /// <summary>
        /// Tau Max Value
        /// </summary>
        int Max_Tau { get; set; }

        /// <summary>
        /// Temprature Min Value
        /// </summary>
        int Temp_Min { get; set; }

        /// <summary>
        /// Temprature Max Value
        /// </summary>
        int Temp_Max { get; set; }

        /// <summary>
        /// Fan Min Value
        /// </summary>
        int Duty_Min { get; set; }

        /// <summary>
        /// Fan Max Value
        /// </summary>
        int Duty_Max { get; set; }

        /// <summary>
        /// Current CPU power mode.
        /// </summary>
        PowerProfile CurrentPowerMode { get; set; }

        /// <summary>
        /// Supported CPU modes.
        /// </summary>
        ObservableCollection<PowerProfile> SupportedCpuModes { get; set; }

        /// <summary>
        /// Bios Current PowerSettings
        /// </summary>
        PowerSetting CurrentBiosPowerSetting { get; }

        /// <summary>
        /// Set the power mode
        /// </summary>
        /// <param name="NewMode">New Power Mode</param>
        bool SetPowerMode(PowerProfile NewMode);

        /// <summary>
        /// True if fan modes are supported, else false.
        /// </summary>
        bool FanModesSupported { get; }

        /// <summary>
        /// Current fan mode.
        /// </summary>
        string CurrentFanMode { get; }

        /// <summary>
        /// Supported fan modes.
        /// </summary>
        List<string> SupportedFanModes { get; }

        /// <summary>
        /// Set the fan mode.
        /// </summary>
        bool SetFanMode(string NewMode);

        /// <summary>
        /// Custom Performance Tuning Profile
        /// </summary>
        PowerProfile Custom { get; set; }

        /// <summary>
        /// Tau Values Slider Steps
        /// </summary>
        DoubleCollection TauValues { get; }


        /// <summary>
        /// Get the fan profile
        /// </summary>
        /// <param name="currentFanMode"></param>
        /// <returns></returns>
        FanProfile GetFanProfileData(string currentFanMode);
    }
}
