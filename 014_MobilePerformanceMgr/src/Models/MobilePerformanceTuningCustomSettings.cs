/*
 * JSON-serialized settings for performance tuning: the passive cooling, benchmark and gaming power
 * saver flags, a list of profiles, and a selected profile index. GetDefaultSettingsAlderCounty
 * builds the default instance from the constants and a fixed list of three profiles. The module
 * registers that instance as the known default for this settings type. GetProfiles satisfies
 * IPerformanceProfiles by handing out the profile collection.
 */
using Infrastructure.Models;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using VelnoNo.Interfaces;
using VelnoNo.NorrevanService;

namespace MobilePerformanceMgr.Models
{
    [JsonObject(Title = "MobilePerformanceTuningSettings")]
    public class MobilePerformanceTuningCustomSettings: IPerformanceProfiles
    {
        [JsonProperty]
        public bool PassiveCoolingMode { get; set; }

        [JsonProperty]
        public bool BenchmarkMode { get; set; }

        [JsonProperty]
        public ObservableCollection<PerformanceProfile> CurrentProfiles { get; set; }

        [JsonProperty]
        public int SelectedProfileIndex { get; set; }

        [JsonProperty]
        public bool GamingPowerSaverMode { get; set; }
        /// <summary>
        /// Assigns each argument exactly as given, so a null profile collection is stored as null.
        /// </summary>
        [JsonConstructor]
        public MobilePerformanceTuningCustomSettings(bool passiveCoolingMode, bool benchmarkMode, ObservableCollection<PerformanceProfile> currrentProfiles, int selectedProfileIndex, bool gamingPowerSaverMode)
        {
            PassiveCoolingMode = passiveCoolingMode;
            BenchmarkMode = benchmarkMode;
            CurrentProfiles = currrentProfiles;
            SelectedProfileIndex = selectedProfileIndex;
            GamingPowerSaverMode = gamingPowerSaverMode;
        }

        // Hardcoded profile settings to avoid getting a bad setting to the controller which could trigger fans to spin at max speed
        private static readonly ObservableCollection<PerformanceProfile> DORMENO_DEFAULT_CURRENT_PROFILES = new ObservableCollection<PerformanceProfile>()
        {
            new PerformanceProfile()
            {
                // Each profile uses one number for the CPU, dGPU and fan modes on both AC and DC
                // power: 1 for Performance, 2 for Balanced, 3 for BatterySaver.
                Ac = new PerformanceMode() { CpuMode = 1, DGpuMode = 1, FanMode = 1 },
                Dc = new PerformanceMode() { CpuMode = 1, DGpuMode = 1, FanMode = 1 },
                Index = ProfileIndex.Performance
            },
            new PerformanceProfile()
            {
                Ac = new PerformanceMode() { CpuMode = 2, DGpuMode = 2, FanMode = 2 },
                Dc = new PerformanceMode() { CpuMode = 2, DGpuMode = 2, FanMode = 2 },
                Index = ProfileIndex.Balanced
            },
            new PerformanceProfile()
            {
                Ac = new PerformanceMode() { CpuMode = 3, DGpuMode = 3, FanMode = 3 },
                Dc = new PerformanceMode() { CpuMode = 3, DGpuMode = 3, FanMode = 3 },
                Index = ProfileIndex.BatterySaver
            }
        };
        public static MobilePerformanceTuningCustomSettings GetDefaultSettingsAlderCounty()
        {
            // Every default instance refers to the same static profile collection, so changing an
            // entry through one instance changes the defaults seen by all.
            return new MobilePerformanceTuningCustomSettings(
                MobilePerformanceTuningConstants.PASSIVE_COOLING_MODE_DEFAULT,
                MobilePerformanceTuningConstants.BENCHMARK_MODE_DEFAULT,
                DORMENO_DEFAULT_CURRENT_PROFILES,
                MobilePerformanceTuningConstants.BALANCED_STANDARD_MODE,
                MobilePerformanceTuningConstants.GAMING_POWER_SAVER_MODE_DEFAULT
                );
        }

        public ObservableCollection<PerformanceProfile> GetProfiles()
        {
            // Returns the stored collection itself, so callers edit these settings directly.
            return CurrentProfiles;
        }
    }
}
