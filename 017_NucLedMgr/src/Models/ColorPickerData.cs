using Infrastructure.Converters;
using NucLedMgr.Interfaces;
using Prism.Commands;
using Prism.Mvvm;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using MediaColor = System.Windows.Media.Color;

namespace NucLedMgr.Models
{
    /// <summary>
    /// One selectable light colour slot, tying a slot index and its label to the shared colour
    /// manager and its palettes.
    /// </summary>
    public class ColorPickerData : BindableBase
    {
        protected IColorManager _colorMgr;

        /// <summary>
        /// The key for the word "Color" in the resource dictionary, which is used as the prefix for the current color string. 
        /// </summary>
        private const string COLOR_RESOURCE_KEY = "Color";

        /// <summary>
        /// The color index's (1 to 4) string
        /// </summary>
        private string _currentColorString;

        /// <summary>
        /// The index of the current color 
        /// </summary>
        public int Index { get; private set; }

        /// <summary>
        /// The current color index's (1 to 4) string
        /// </summary>
        public string CurrentColorString
        {
            get => _currentColorString;
            set => SetProperty(ref _currentColorString, value);
        }

        /// <summary>
        /// The currently selected color
        /// </summary>
        protected MediaColor _selectedColor;
        public virtual MediaColor SelectedColor
        {
            get => _selectedColor;
            set
            {
                // SetProperty raises PropertyChanged only when the value differs, but the colour
                // manager is told on every set, even when the colour is the same.
                SetProperty(ref _selectedColor, value);

                _colorMgr.CurrentColor = value;
            }
        }

        /// <summary>
        /// True when we need to show the color of the rainbow.
        /// </summary>
        private bool _rainbow;
        public bool Rainbow
        {
            get => _rainbow;
            set => SetProperty(ref _rainbow, value);
        }


        /// <summary>
        /// The standard colors contained in _colorMgr. This class uses this
        /// to make a easy to use ObservableCollection for XAML.
        /// </summary>
        public ObservableCollection<MediaColor> StandardColors => _colorMgr.StandardColors;

        /// <summary>
        /// The PantherPower colors contained in _colorMgr. This class uses this
        /// to make a easy to use ObservableCollection for XAML.
        /// </summary>
        public ObservableCollection<MediaColor> PantherPowerColors => _colorMgr.PantherPowerColors;

        /// <summary>
        /// The RecentColors' collection. This class uses this to make a easy to 
        /// use ObservableCollectin for XAML.
        /// </summary>
        public ObservableCollection<MediaColor> RecentColors => _colorMgr.RecentColors;

        protected const string RECENT_COLORS_PROPERTY = "RecentColors";
        private DelegateCommand<MediaColor?> _selectColor;

        public DelegateCommand<MediaColor?> SelectColor
        {
            get => _selectColor;
            set => SetProperty(ref _selectColor, value);
        }

        private DelegateCommand _openColorPicker;

        public DelegateCommand OpenColorPicker
        {
            get => _openColorPicker;
            set => SetProperty(ref _openColorPicker, value);
        }

        public ColorPickerData(int index, bool rainbow, IColorManager colorMgr, MediaColor selectedColor)
        {
            Index = index;
            // Index is zero-based but the label is one-based, so index 0 shows as the resource
            // word for "Color" followed by " 1".
            _currentColorString = $"{ResourceDictionaryConverter.GetString(COLOR_RESOURCE_KEY)} {index + 1}";

            _colorMgr             = colorMgr;
            _selectedColor        = selectedColor;
            // The command takes a nullable colour so a binding that passes no colour reaches
            // UpdateColor as null and is ignored there.
            _selectColor          = new DelegateCommand<MediaColor?>(UpdateColor);
            _openColorPicker      = new DelegateCommand(SelectFromColorPicker);
            _rainbow              = rainbow;
        }

        /// <summary>
        /// Null input is a no-op: neither the selected colour nor the recent colours are touched.
        /// </summary>
        protected virtual void UpdateColor(MediaColor? newColor)
        {

            if (newColor == null)
                return;

            // Goes through the SelectedColor setter rather than the field so the colour manager
            // gets the new colour and derived classes overriding the setter see the change.
            SelectedColor = (MediaColor)newColor;
            // Tells bindings on RecentColors to refresh after the colour manager has been given
            // the new colour.
            RaisePropertyChanged(RECENT_COLORS_PROPERTY);
        }

        private void SelectFromColorPicker()
        {
            // The dialog opens with the current colour, alpha included, converted from a WPF
            // colour to a Windows Forms colour.
            using (ColorDialog colorDlg = new ColorDialog()
            {
                FullOpen = true,
                Color    = System.Drawing.Color.FromArgb(
                    SelectedColor.A,
                    SelectedColor.R,
                    SelectedColor.G,
                    SelectedColor.B
                )
            })
            {
                // The dialog result is not checked, so cancelling still applies the dialog's
                // colour, which is the colour it opened with unless the user changed it.
                colorDlg.ShowDialog();
                var newColor = colorDlg.Color;
                UpdateColor(MediaColor.FromArgb(
                    newColor.A,
                    newColor.R,
                    newColor.G,
                    newColor.B
                ));
            }
        }

        public void ShowRainbow(bool show)
        {
            Rainbow = show;
        }
    }
}
