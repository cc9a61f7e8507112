/*
 * On-screen display kinds an OSDRequest can name; only the battery charge-rate setting.
 */
namespace Infrastructure.Models.OSD
{
    public enum OnScreenDisplayType
    {
        BatteryChargeRateSetting,
    }
}
