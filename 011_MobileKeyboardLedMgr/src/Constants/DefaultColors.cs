using System.Collections.Generic;
using System.Windows.Media;

namespace MobileKeyboardLedMgr.Constants
{
    /// <summary>
    /// Colours the patterns start from. OFF_COLOR_UI is how an unlit key is drawn on screen;
    /// OFF_COLOR_LED is what an unlit key is sent to the keyboard as.
    /// </summary>
    public static class DefaultColors
    {
        public static readonly Color OFF_COLOR_UI = Color.FromRgb(0x40, 0x40, 0x40);
        public static readonly Color OFF_COLOR_LED = Color.FromRgb(0x00, 0x00, 0x00);

        public static readonly Color MONOCOLOR = Color.FromRgb(0x00, 0x71, 0xC5);
        public static readonly Color GAMING = Color.FromRgb(0xFF, 0x00, 0x00);

        /// <summary>
        /// The seven-colour palette of the multi-colour effects, in rainbow order.
        /// </summary>
        public static readonly List<Color> COLORS = new List<Color>()
        {
            Color.FromRgb(0xFF, 0x00, 0x00),
            Color.FromRgb(0xFF, 0x80, 0x00),
            Color.FromRgb(0xFF, 0xFF, 0x00),
            Color.FromRgb(0x00, 0xFF, 0x00),
            Color.FromRgb(0x00, 0xFF, 0xFF),
            Color.FromRgb(0x00, 0x00, 0xFF),
            Color.FromRgb(0x80, 0x00, 0xFF),
        };
    }
}
