/*
 * Byte constants in groups whose index values each restart at 0, followed by limits for
 * brightness, frequency and speed; because values repeat, turning a value back into a name cannot
 * tell which group it came from.
 */
namespace NucLedMgr.WMI.Enums
{
    public enum ConstBytes : byte
    {

        /// <summary>
        /// Six entries per power state, in the order brightness, behavior, frequency, red, green,
        /// blue, so state block k starts at 6*k: S3 at 6, S5 at 18.
        /// </summary>
        S0_BRIGHTNESS_INDEX = 0,
        S0_BEHAVIOR_INDEX = 1,
        S0_FREQUENCY_INDEX = 2,
        S0_COLOR_RED_INDEX = 3,
        S0_GREEN_INDEX = 4,
        S0_BLUE_INDEX = 5,
        S3_BRIGHTNESS_INDEX = 6,
        S3_BEHAVIOR_INDEX = 7,
        S3_FREQUENCY_INDEX = 8,
        S3_COLOR_RED_INDEX = 9,
        S3_GREEN_INDEX = 10,
        S3_BLUE_INDEX = 11,
        READY_MODE_BRIGHTNESS_INDEX = 12,
        READY_MODE_BEHAVIOR_INDEX = 13,
        READY_MODE_FREQUENCY_INDEX = 14,
        READY_MODE_COLOR_RED_INDEX = 15,
        READY_MODE_GREEN_INDEX = 16,
        READY_MODE_BLUE_INDEX = 17,
        S5_BRIGHTNESS_INDEX = 18,
        S5_BEHAVIOR_INDEX = 19,
        S5_FREQUENCY_INDEX = 20,
        S5_COLOR_RED_INDEX = 21,
        S5_GREEN_INDEX = 22,
        S5_BLUE_INDEX = 23,

        /// <summary>
        /// WiFi has no behavior or frequency entry.
        /// </summary>
        WIFI_BRIGHTNESS_INDEX = 0,
        WIFI_COLOR_RED_INDEX = 1,
        WIFI_GREEN_INDEX = 2,
        WIFI_BLUE_INDEX = 3,

        SOFTWARE_BRIGHTNESS_INDEX = 0,
        SOFTWARE_BEHAVIOR_INDEX = 1,
        SOFTWARE_FREQUENCY_INDEX = 2,
        SOFTWARE_COLOR_RED_INDEX = 3,
        SOFTWARE_GREEN_INDEX = 4,
        SOFTWARE_BLUE_INDEX = 5,
        
        /// <summary>
        /// The indication byte comes first here, so brightness moves to 1.
        /// </summary>
        POWERLIMIT_INDICATION_INDEX = 0,
        POWERLIMIT_BRIGHTNESS_INDEX = 1,
        POWERLIMIT_COLOR_RED_INDEX = 2,
        POWERLIMIT_GREEN_INDEX = 3,
        POWERLIMIT_BLUE_INDEX = 4,

        /// <summary>
        /// HDD puts behavior last, after the color bytes.
        /// </summary>
        HDD_BRIGHTNESS_INDEX = 0,
        HDD_COLOR_RED_INDEX = 1,
        HDD_GREEN_INDEX = 2,
        HDD_BLUE_INDEX = 3,
        HDD_BEHAVIOR_INDEX = 4,

        LAN_TYPE_INDEX = 0,
        LAN_BRIGHTNESS_INDEX = 1,
        LAN_COLOR_RED_INDEX = 2,
        LAN_GREEN_INDEX = 3,
        LAN_BLUE_INDEX = 4,
        /// <summary>
        /// Ranges: brightness and speed 0–100, frequency 1–10, step 1.
        /// </summary>
        BRIGHTNESS_MIN = 0,
        BRIGHTNESS_MAX = 100,
        BRIGHTNESS_INCR = 1,
        FREQUENCY_MIN = 1,
        FREQUENCY_MAX = 10,
        FREQUENCY_INCR = 1,
        SPEED_MIN = 0,
        SPEED_MAX = 100,
        SPEED_INCR = 1
    }
}
