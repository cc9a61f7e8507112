/*
 * Unit strings read from the resource dictionary by key; as static readonly fields they are looked
 * up once, when the class is first initialized, and never re-read.
 */
using Infrastructure.Converters;

namespace SystemMonitorMgr.Constants
{
    static class Units
    {
        public static readonly string MEGAHERTZ = ResourceDictionaryConverter.GetString("Megahertz");
        public static readonly string GIGABYTE = ResourceDictionaryConverter.GetString("Gigabyte");
        public static readonly string GIBIBYTE = ResourceDictionaryConverter.GetString("Gibibyte");
        public static readonly string CELSIUS = ResourceDictionaryConverter.GetString("Celsius");
        public static readonly string PERCENT = ResourceDictionaryConverter.GetString("PercentSymbol");
    }
}
