/*
 * Holds one read-only property per lighting effect, each returning a display string by looking up
 * a resource key through ResourceDictionaryConverter. The properties are expression-bodied, so the
 * lookup runs again on every read and nothing is cached; a caller that stores the result keeps
 * only that one string. Property names and resource keys do not always match word for word:
 * PATTERN_GAMING reads GamingModeString.
 */
using Infrastructure.Converters;

namespace MobileKeyboardLedMgr.Models.DormeNo
{
    /// <summary>
    /// Display names of the effects, from the module's string resources.
    /// </summary>
    public static class DefaultKeyboardPatterns
    {
        public static string PATTERN_MONOCOLOR => ResourceDictionaryConverter.GetString("MonocolorString");
        public static string PATTERN_RAINBOW => ResourceDictionaryConverter.GetString("RainbowString");
        public static string PATTERN_GAMING => ResourceDictionaryConverter.GetString("GamingModeString");
        public static string PATTERN_BREATHING => ResourceDictionaryConverter.GetString("BreathingString");
        public static string PATTERN_RAINDROP => ResourceDictionaryConverter.GetString("RaindropString");
        public static string PATTERN_MARQUEE => ResourceDictionaryConverter.GetString("MarqueeString");
        public static string PATTERN_MUSIC => ResourceDictionaryConverter.GetString("MusicString");
        public static string PATTERN_WAVE => ResourceDictionaryConverter.GetString("WaveString");
        public static string PATTERN_REACTIVE => ResourceDictionaryConverter.GetString("ReactiveString");
        public static string PATTERN_RIPPLE => ResourceDictionaryConverter.GetString("RippleString");
        public static string PATTERN_SPARK => ResourceDictionaryConverter.GetString("SparkString");
        public static string PATTERN_AURORA => ResourceDictionaryConverter.GetString("AuroraString");
        public static string PATTERN_CUSTOM => ResourceDictionaryConverter.GetString("CustomString");
    }
}
