/*
 * Names the views of the mobile system settings module and the card title. DETAIL_CARD_NAME is the
 * same string as the detail view name.
 */
namespace MobileKeyboardSettingsMgr.Models
{
    public static class KeyboardSettingsConstants
    {
        public const string MOBILE_SYSTEM_SETTINGS_VIEW = "MobileSystemSettingsView";
        public const string BATTERY_CHARGE_RATE_SETTINGS_VIEW = "BatteryChargeRateDetailView";
        public const string MOBILE_SYSTEM_SETTINGS_DETAIL_VIEW = "MobileSystemSettingsDetailView";
        public const string DETAIL_CARD_NAME = MOBILE_SYSTEM_SETTINGS_DETAIL_VIEW;
        public static readonly string CARD_TITLE_STRING = "System Configuration";
    }
}
