using System.Collections.ObjectModel;
using System.Windows.Media;
using MobileKeyboardLedMgr.Events;
using Prism.Events;
using Prism.Mvvm;

namespace MobileKeyboardLedMgr.Models.Profiles
{
    /// <summary>
    /// One colour slot of a pattern. Key is the slot's place in the pattern's colour list. Picking
    /// a new colour publishes UpdateColorFromColorPickerEvent, switching the slot on or off
    /// publishes ToggleColorEvent; the pattern holding the slot regenerates its keys from them.
    /// </summary>
    public class ColorPickerColors : BindableBase
    {
        private readonly IEventAggregator _events;
        private Color _color;
        private bool _enabled;
        private bool _selected;

        public ColorPickerColors(IEventAggregator events, int key, Color color, ObservableCollection<Color> standardColors,
            ObservableCollection<Color> recentColors, bool enabled, bool canToggle)
        {
            _events = events;
            Key = key;
            _color = color;
            StandardColors = standardColors;
            RecentColors = recentColors;
            _enabled = enabled;
            CanToggle = canToggle;
        }

        public int Key { get; }
        public ObservableCollection<Color> StandardColors { get; }
        public ObservableCollection<Color> RecentColors { get; }

        /// <summary>
        /// Whether the user may switch this slot off.
        /// </summary>
        public bool CanToggle { get; }

        public Color Color
        {
            get => _color;
            set
            {
                if (SetProperty(ref _color, value))
                    _events?.GetEvent<UpdateColorFromColorPickerEvent>().Publish(this);
            }
        }

        public bool Enabled
        {
            get => _enabled;
            set
            {
                if (SetProperty(ref _enabled, value))
                    _events?.GetEvent<ToggleColorEvent>().Publish(this);
            }
        }

        /// <summary>
        /// The slot the colour picker currently edits.
        /// </summary>
        public bool Selected
        {
            get => _selected;
            set => SetProperty(ref _selected, value);
        }
    }
}
