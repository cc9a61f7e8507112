using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using VelnoNo.NorrevanService;

namespace MobileLightBarLedMgr.Models
{
    [JsonObject(Title = "MobileLightBarCustomSettings")]
    public class MobileLightBarCustomSettings
    {
        /// <summary>
        /// Brightness per colour channel in percent (0-100), as the service takes it.
        /// </summary>
        [JsonProperty]
        public LightbarProfile LightBarProfile { get; set; }

        /// <summary>
        /// The idle times offered, in seconds; values from five hours up are not offered.
        /// </summary>
        [JsonProperty]
        public List<int> IdleTimerValuesInSeconds { get; set; }

        /// <summary>
        /// Item1 is the AC idle time and Item2 the DC idle time, in seconds.
        /// </summary>
        [JsonProperty]
        public Tuple<int, int> AcDcIdleTimerValues { get; set; }

        [JsonConstructor]
        public MobileLightBarCustomSettings()
        {
        }

        /// <summary>
        /// The same profile and timers the settings manager falls back to without custom settings.
        /// </summary>
        public static MobileLightBarCustomSettings GetDefaultSettingsDormeNo()
        {
            return new MobileLightBarCustomSettings
            {
                LightBarProfile = MobileLightbarSdk.CreateDefaultProfile(),
                IdleTimerValuesInSeconds = new List<int> { 0, 15, 30, 60, 120, 300, 600, 900, 1800, 3600, 7200 },
                AcDcIdleTimerValues = new Tuple<int, int>(0, 30),
            };
        }
    }
}
