/*
 * The icon kinds that GetCustomIcon accepts. Only Error has an explicit value, so the rest run
 * from 1 to 17 in declaration order, and reordering them changes their numbers.
 */
namespace CustomizationMgr.Enums
{
    public enum IconType
    {
        Error = 0,
        LightBar,
        Keyboard,
        SystemMonitor,
        UserPresence,
        DisplayMode,
        UpdateManager,
        Performance,
        System,
        AudioTuning,
        BACK,
        BatteryChargeLimit,
        CUSTOM,
        Intelligent_Collab_Icon,
        KeyboardKeyLC,
        Settings,
        SliderBrightness,
        customizationMgr,
    }
}
