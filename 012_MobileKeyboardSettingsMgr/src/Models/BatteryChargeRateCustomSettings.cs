/*
 * Holds the battery charge-rate settings read from JSON custom app settings: a normal rate, plus
 * an optional custom rate with a time window, a repeat flag and day names. GetDefaultSettings
 * supplies the values used when no stored settings exist.
 */
using Newtonsoft.Json;
namespace MobileKeyboardSettingsMgr.Models
{
    [JsonObject(Title = "BatteryChargeRate")]
    public class BatteryChargeRateCustomSettings
    {
        [JsonConstructor]
        public BatteryChargeRateCustomSettings()
        {
            CustomRateOn = new string[] { "Mon", "Sun" };
        }

        public static BatteryChargeRateCustomSettings GetDefaultSettings()
        {
            // CustomRateOn is not set here, so the defaults keep the Mon and Sun entries that the
            // constructor puts in.
            var chargeRate = new BatteryChargeRateCustomSettings()
            {
                NormalRate = 100,
                CustomRateEnable = false,
                CustomRate = 60,
                CustomRateFrom = "12:00 AM",
                CustomRateTo = "11:45 PM",
                CustomRateRepeat = false,
            };
            return chargeRate;
        }

        [JsonProperty]
        public int NormalRate { get; set; }

        [JsonProperty]
        public bool CustomRateEnable { get; set; }

        [JsonProperty]
        public int CustomRate { get; set; }

        [JsonProperty]
        public string CustomRateFrom { get; set; }

        [JsonProperty]
        public string CustomRateTo { get; set; }

        [JsonProperty]
        public bool CustomRateRepeat { get; set; }

        [JsonProperty]
        public string[] CustomRateOn { get; set; }
    }
}
