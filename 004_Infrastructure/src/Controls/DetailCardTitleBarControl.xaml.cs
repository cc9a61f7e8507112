/*
 * Code-behind for the title bar on a detail card. It exposes an icon canvas, a bitmap icon and the
 * title text as dependency properties, and it binds its own XAML to them by using itself as the
 * data context. Unlike the other card title bars, it has no command and no height calculation.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Infrastructure.Controls
{
    /// <summary>
    /// Interaction logic for DetailCardTitleBarControl.xaml
    /// </summary>
    public partial class DetailCardTitleBarControl : UserControl
    {
        public Canvas IconCanvas
        {
            get { return (Canvas)GetValue(IconCanvasProperty); }
            set { SetValue(IconCanvasProperty, value); }
        }

        /// <summary>
        /// Registered with no metadata, so the default is null and no change callback runs.
        /// </summary>
        public static readonly DependencyProperty IconCanvasProperty =
            DependencyProperty.Register("IconCanvas", typeof(Canvas), typeof(DetailCardTitleBarControl));

        public BitmapSource CustomIcon
        {
            get { return (BitmapSource)GetValue(CustomIconProperty); }
            set { SetValue(CustomIconProperty, value); }
        }

        public static readonly DependencyProperty CustomIconProperty =
            DependencyProperty.Register("CustomIcon", typeof(BitmapSource), typeof(DetailCardTitleBarControl));

        public string TitleText
        {
            get { return (string)GetValue(TitleTextProperty); }
            set { SetValue(TitleTextProperty, value); }
        }

        public static readonly DependencyProperty TitleTextProperty =
            DependencyProperty.Register("TitleText", typeof(string), typeof(DetailCardTitleBarControl));

        public DetailCardTitleBarControl()
        {
            InitializeComponent();
            // Bindings in the XAML with no explicit source then read this control's properties,
            // not an inherited data context.
            DataContext = this;
        }
    }
}
