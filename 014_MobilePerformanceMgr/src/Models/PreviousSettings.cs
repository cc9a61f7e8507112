/*
 * Plain record of benchmark, passive cooling and profile index values. Newtonsoft builds it
 * through the empty constructor and fills the properties through their setters.
 */
using Newtonsoft.Json;

namespace MobilePerformanceMgr.Models
{
    [JsonObject]
    public class PreviousSettings
    {
        [JsonConstructor]
        public PreviousSettings() { 
        }

        public PreviousSettings(bool benchmark, bool passiveCooling, int profileIndex) {
            Benchmark = benchmark;
            PassiveCooling = passiveCooling;
            ProfileIndex = profileIndex;
        }

        public bool Benchmark { get; set; }
        public bool PassiveCooling { get; set; }
        public int ProfileIndex { get; set; }
    }
}
