using System.Windows.Media;

namespace MobileKeyboardLedMgr.Models.Profiles
{
    /// <summary>
    /// The colour of one key of a pattern; Index is the key id (see KeyboardCapabilities).
    /// </summary>
    public class KeyColorData
    {
        public int Index { get; set; }
        public Color SelectedColor { get; set; }
        public bool Enabled { get; set; }

        public KeyColorData(int index, Color color, bool enabled)
        {
            Index = index;
            SelectedColor = color;
            Enabled = enabled;
        }

        public KeyColorData DeepCopy()
        {
            return new KeyColorData(Index, SelectedColor, Enabled);
        }
    }
}
