/*
 * Holds the JSON customization defaults for the battery health optimizer: a mode name and a custom
 * charge limit. At module start, GetDefaultSetting is registered with the resource manager as the
 * known default.
 */
using Newtonsoft.Json;

namespace MobileBatterySettingsMgr.Models
{
    //Default Model Setting for New Json files.
    [JsonObject(Title = "BatteryHealthOptimizer")]
    internal class BatteryHealthOptimizerCustomSetting
    {
        [JsonProperty]
        public string DefaultMode { get; set; }

        private int BatteryChargeLimit = 100;
        [JsonProperty]
        public int DefaultCustomLimit
        {
            get { return BatteryChargeLimit; }
            set
            {
                //Don't allow any limit lower than 50 or upper to 100
                if (value >= 50 && value <= 100)
                {
                    // A rejected value, such as 120 read from JSON, leaves the previous limit in
                    // place, and that limit starts at 100.
                    BatteryChargeLimit = value;
                }
            }
        }

        [JsonConstructor]
        public BatteryHealthOptimizerCustomSetting() { }

        public static BatteryHealthOptimizerCustomSetting GetDefaultSetting()
        {
            return new BatteryHealthOptimizerCustomSetting()
            {
                DefaultMode = "AcMode",
                DefaultCustomLimit = 100
            };
        }
    }
}
