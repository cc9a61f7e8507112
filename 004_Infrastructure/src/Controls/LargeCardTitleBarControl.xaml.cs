/*
 * Code-behind for a large card's title bar. It exposes an icon canvas, a bitmap icon, the title
 * text and a command as dependency properties. The control sets itself as its data context so its
 * XAML binds to them. Compared with the regular card title bar, it has no height calculated from
 * the main window.
 */
using Prism.Commands;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Infrastructure.Controls
{
    /// <summary>
    /// Interaction logic for LargeCardTitleBarControl.xaml
    /// </summary>
    public partial class LargeCardTitleBarControl : UserControl
    {
        public Canvas IconCanvas
        {
            get { return (Canvas)GetValue(IconCanvasProperty); }
            set { SetValue(IconCanvasProperty, value); }
        }

        public static readonly DependencyProperty IconCanvasProperty =
            DependencyProperty.Register("IconCanvas", typeof(Canvas), typeof(LargeCardTitleBarControl));

        public BitmapSource CustomIcon
        {
            get { return (BitmapSource)GetValue(CustomIconProperty); }
            set { SetValue(CustomIconProperty, value); }
        }

        public static readonly DependencyProperty CustomIconProperty =
            DependencyProperty.Register("CustomIcon", typeof(BitmapSource), typeof(LargeCardTitleBarControl));

        public string TitleText
        {
            get { return (string)GetValue(TitleTextProperty); }
            set { SetValue(TitleTextProperty, value); }
        }

        public static readonly DependencyProperty TitleTextProperty =
            DependencyProperty.Register("TitleText", typeof(string), typeof(LargeCardTitleBarControl));

        public DelegateCommand OpenDetailView
        {
            get { return (DelegateCommand)GetValue(OpenDetailViewProperty); }
            set { SetValue(OpenDetailViewProperty, value); }
        }

        /// <summary>
        /// Defaults to null, so the command that opens the detail view must be supplied from
        /// outside the control.
        /// </summary>
        public static readonly DependencyProperty OpenDetailViewProperty =
            DependencyProperty.Register("OpenDetailView", typeof(DelegateCommand), typeof(LargeCardTitleBarControl), new PropertyMetadata(null));

        public LargeCardTitleBarControl()
        {
            InitializeComponent();
            // Makes unsourced bindings in the control's XAML resolve against these properties,
            // replacing any inherited data context.
            DataContext = this;
        }
    }
}
