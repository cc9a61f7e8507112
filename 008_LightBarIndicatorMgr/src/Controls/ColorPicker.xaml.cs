using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LightBarIndicatorMgr.Controls
{
    /// <summary>
    /// Colour picker of the light-bar page: a row of standard colour swatches; a click makes that
    /// colour the SelectedColor, which binds two-way to the page's colour being edited.
    /// </summary>
    public partial class ColorPicker : UserControl
    {
        public static readonly DependencyProperty SelectedColorProperty =
            DependencyProperty.Register("SelectedColor", typeof(Color), typeof(ColorPicker),
                new FrameworkPropertyMetadata(Colors.Transparent, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty StandardColorsProperty =
            DependencyProperty.Register("StandardColors", typeof(IEnumerable), typeof(ColorPicker));

        public Color SelectedColor
        {
            get => (Color)GetValue(SelectedColorProperty);
            set => SetValue(SelectedColorProperty, value);
        }

        public IEnumerable StandardColors
        {
            get => (IEnumerable)GetValue(StandardColorsProperty);
            set => SetValue(StandardColorsProperty, value);
        }

        public ColorPicker()
        {
            InitializeComponent();
        }

        private void Swatch_Click(object sender, RoutedEventArgs e)
        {
            SelectedColor = (Color)((FrameworkElement)sender).DataContext;
        }
    }
}
