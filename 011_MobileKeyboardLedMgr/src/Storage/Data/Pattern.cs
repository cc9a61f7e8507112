using System.Collections.Generic;
using System.Windows.Media;

namespace MobileKeyboardLedMgr.Storage.Data
{
    /// <summary>
    /// One stored keyboard pattern: the effect name (a KeyboardPattern name such as "Wave" or
    /// "UserMode"), its colours, brightness, speed, behaviour (a direction name) and, for the
    /// custom layout, the colour of every key. Used for the custom default settings and for the
    /// saved profiles.
    /// </summary>
    public class Pattern
    {
        public string Effect { get; set; }
        public List<Color> Colors { get; set; }
        public int BrightnessAc { get; set; }
        public int BrightnessDc { get; set; }
        public int Speed { get; set; }
        public string Behavior { get; set; }
        public List<Key> Keys { get; set; }
    }
}
