/*
 * Contract for shared color state: one current color, three observable palettes that views can
 * bind to, and three settable colors named First, Second and Third.
 */
using System.Windows.Media;
using System.Collections.ObjectModel;

namespace NucLedMgr.Interfaces
{
    public interface IColorManager
    {
        Color CurrentColor { get; set; }

        ObservableCollection<Color> StandardColors { get; }
        ObservableCollection<Color> RecentColors { get; }
        ObservableCollection<Color> PantherPowerColors { get; }

        Color First { get; set; }
        Color Second { get; set; }
        Color Third { get; set; }

    }
}
