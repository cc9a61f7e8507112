/*
 * Shows a grid of colour swatches whose colours are captured when the control is built. The
 * swatches are greyed out until ColorPickerEnable turns true, and then their colours are restored
 * from that captured list. Clicking a swatch while the picker is enabled copies its colour into
 * SelectColor, SelectColorString and the two-way bound SelectedColor. ColorList entries line up
 * with Root's Border children by order, so the constructor's capture and the enable callback's
 * restore must walk the children in the same way.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel;
using System.Windows.Interop;

namespace KeyboardLedProfileSingleColorMgr.Controls
{
    /// <summary>
    /// ColorGridPanel.xaml 的交互逻辑
    /// </summary>
    public partial class ColorGridPanel : UserControl, INotifyPropertyChanged
    {

        public static readonly DependencyProperty SelectedColorProperty =
    DependencyProperty.Register("SelectedColor", typeof(Color), typeof(ColorGridPanel),
        new FrameworkPropertyMetadata(Colors.Transparent, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedColorChanged));
        private Color _selectColor;
        public Color SelectColor { get => this._selectColor; set { this._selectColor = value; this.OnPropertyChanged("SelectColor"); } }
        private string _selectColorString;
        public string SelectColorString { get => this._selectColorString; set { this._selectColorString = value; this.OnPropertyChanged("SelectColorString"); } }
        public Color SelectedColor { get => (Color)this.GetValue(SelectedColorProperty); set => this.SetValue(SelectedColorProperty, value); }

        private static void OnSelectedColorChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
        }

        public static readonly DependencyProperty OnColorPickerEnableChangedProperty =
    DependencyProperty.Register("ColorPickerEnable", typeof(bool), typeof(ColorGridPanel),
        new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnColorPickerEnableChanged));

        private bool _colorpickerenable;

        /// <summary>
        /// Bindings and styles write through SetValue directly and skip this setter, so
        /// PropertyChanged fires only for code assignments; the change callback runs either way.
        /// </summary>
        public bool ColorPickerEnable { get => (bool)this.GetValue(OnColorPickerEnableChangedProperty); set { this._colorpickerenable = value; this.SetValue(OnColorPickerEnableChangedProperty, value); this.OnPropertyChanged("ColorPickerEnable"); } }
        private static void OnColorPickerEnableChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            ColorGridPanel picker = o as ColorGridPanel;
            // The restore uses a counter that advances only on Border children, matching the
            // capture order in the constructor, so ColorList must hold at least one entry per
            // Border.
            if((bool)e.NewValue)
            {
                int idx = 0;
                foreach(var c in picker.Root.Children)
                {
                    if(c is Border)
                    {
                        Border b = c as Border;
                        b.Background = new SolidColorBrush(picker.ColorList[idx]);
                        idx++;
                    }
                }
            }
            else
            {
                picker.ColorDisable();
            }
        }

        public List<Color> ColorList = new List<Color>();

        public ColorGridPanel()
        {

            InitializeComponent();
            foreach(var b in Root.Children)
            {
                // The Background is read before ColorDisable repaints it, so ColorList keeps the
                // colours set in XAML.
                ColorList.Add(((b as Border).Background as SolidColorBrush).Color);
                (b as Border).MouseDown += this.MouseDown;
            }
            // ColorPickerEnable starts false, so swatches start grey until the picker is switched
            // on.
            if (!this.ColorPickerEnable) ColorDisable();
        }

        private void MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (!this.ColorPickerEnable) return;
            SolidColorBrush b = ((sender as Border).Background as SolidColorBrush);
            SelectColor = b.Color;
            // Color.ToString gives the #AARRGGBB hex form, for example #FFFF0000 for opaque red.
            SelectColorString = this.SelectColor.ToString();
            // Because this property binds two-way by default, setting it pushes the colour back to
            // a bound source.
            this.SelectedColor = b.Color;
            return;
        }
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string info)
        {
            // Copying the delegate before the null check means a handler removed on another thread
            // cannot make the invocation run on null.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(info));
            }
        }
        public void ColorDisable()
        {
            foreach(var c in Root.Children)
            {
                if (c is Border)
                {
                    Border b = c as Border;
                    // Each Border gets its own new brush, so the original swatch colours survive
                    // only in ColorList.
                    b.Background = new SolidColorBrush(Color.FromArgb(255, 123, 123, 123));
                }
            }
        }
    }
}
