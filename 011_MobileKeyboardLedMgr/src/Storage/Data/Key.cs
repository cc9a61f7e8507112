/*
 * Holds one key's numeric Id together with its WPF colour.
 */
using System.Windows.Media;

namespace MobileKeyboardLedMgr.Storage.Data
{
    public class Key
    {
        public int Id { get; set; }
        public Color Color { get; set; }
    }
}
