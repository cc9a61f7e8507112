/*
 * Describes a JSON customization setting that holds one default charge limit. The deserializer
 * builds it through the constructor, and the factory builds one with a fixed limit.
 */
using Newtonsoft.Json;

namespace MobileBatterySettingsMgr.Models
{
    //Default Model Setting for New Json files.
    [JsonObject(Title = "BatteryChargeLimit")]
    public class BatteryChargeLimitCustomSetting
    {
        private const int DEFAULT_LIMIT_DORMENO = 100;

        [JsonProperty]
        public int DefaultLimit { get; set; }

        [JsonConstructor]
        public BatteryChargeLimitCustomSetting(int defaultLimit)
        {
            this.DefaultLimit = defaultLimit;
        }

        /// <summary>
        /// Returns an instance whose DefaultLimit is 100.
        /// </summary>
        public static BatteryChargeLimitCustomSetting GetDefaultSettingDormeNo()
        {
            return new BatteryChargeLimitCustomSetting(DEFAULT_LIMIT_DORMENO);
        }
    }
}
