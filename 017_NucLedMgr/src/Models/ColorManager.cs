using NucLedMgr.Interfaces;
using Prism.Mvvm;
using System.Collections.ObjectModel;
using System.Windows.Media;

namespace NucLedMgr.Models
{
    /// <summary>
    /// The colour palettes shared by every colour slot, and the colour picked last; each picked
    /// colour goes to the front of RecentColors.
    /// </summary>
    public class ColorManager : BindableBase, IColorManager
    {
        private const int MAX_RECENT_COLORS = 8;

        private Color _currentColor = Colors.Blue;
        private Color _first;
        private Color _second;
        private Color _third;

        public Color CurrentColor
        {
            get => _currentColor;
            set
            {
                SetProperty(ref _currentColor, value);
                RecentColors.Remove(value);
                RecentColors.Insert(0, value);
                while (RecentColors.Count > MAX_RECENT_COLORS)
                    RecentColors.RemoveAt(RecentColors.Count - 1);
            }
        }

        public ObservableCollection<Color> StandardColors { get; } = new ObservableCollection<Color>
        {
            Colors.Red, Colors.Orange, Colors.Yellow, Colors.Green, Colors.Cyan, Colors.Blue, Colors.Purple, Colors.White
        };

        public ObservableCollection<Color> RecentColors { get; } = new ObservableCollection<Color>();

        /// <summary>
        /// The colours a colour code can name on Panther boards, in code order 1 to 8 (see
        /// PowerStateIndicator_Multi.EnumToColor).
        /// </summary>
        public ObservableCollection<Color> PantherPowerColors { get; } = new ObservableCollection<Color>
        {
            Colors.Red, Colors.Orange, Colors.Yellow, Colors.Green, Colors.Blue, Colors.Indigo, Colors.Violet, Colors.White
        };

        public Color First { get => _first; set => SetProperty(ref _first, value); }
        public Color Second { get => _second; set => SetProperty(ref _second, value); }
        public Color Third { get => _third; set => SetProperty(ref _third, value); }
    }
}
