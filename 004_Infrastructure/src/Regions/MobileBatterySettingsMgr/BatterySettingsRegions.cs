/*
 * Region name for the battery charge limit view.
 */
namespace Infrastructure.Regions.MobileBatterySettingsMgr
{
    public static class BatterySettingsRegions
    {
        public const string BATTERY_CHARGE_LIMIT_REGION = "BatteryChargeLimitRegion";
    }
}
