namespace PeripheralSettingsMgr.Models.DisplayModes
{
    /// <summary>
    /// A monitor's colour temperature presets, numbered as the monitor configuration API
    /// (MC_COLOR_TEMPERATURE) numbers them.
    /// </summary>
    public enum ColorTemperatureType : uint
    {
        MC_COLOR_TEMPERATURE_UNKNOWN = 0,
        MC_COLOR_TEMPERATURE_4000K = 1,
        MC_COLOR_TEMPERATURE_5000K = 2,
        MC_COLOR_TEMPERATURE_6500K = 3,
        MC_COLOR_TEMPERATURE_7500K = 4,
        MC_COLOR_TEMPERATURE_8200K = 5,
        MC_COLOR_TEMPERATURE_9300K = 6,
        MC_COLOR_TEMPERATURE_10000K = 7,
        MC_COLOR_TEMPERATURE_11500K = 8
    }
}
