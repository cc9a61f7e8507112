/*
 * Code-behind for a card's title bar. It exposes an icon canvas, a bitmap icon, the title text and
 * a command as dependency properties. It then makes itself its own data context, so the control's
 * XAML binds straight to those properties. The card height is taken once from the main window when
 * the control is built.
 */
using Prism.Commands;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Infrastructure.Controls
{
    /// <summary>
    /// Interaction logic for CardTitleBarControl.xaml
    /// </summary>
    public partial class CardTitleBarControl : UserControl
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
            DependencyProperty.Register("IconCanvas", typeof(Canvas), typeof(CardTitleBarControl));

        public BitmapSource CustomIcon
        {
            get { return (BitmapSource)GetValue(CustomIconProperty); }
            set { SetValue(CustomIconProperty, value); }
        }

        public static readonly DependencyProperty CustomIconProperty =
            DependencyProperty.Register("CustomIcon", typeof(BitmapSource), typeof(CardTitleBarControl));

        public string TitleText
        {
            get { return (string)GetValue(TitleTextProperty); }
            set { SetValue(TitleTextProperty, value); }
        }

        public static readonly DependencyProperty TitleTextProperty =
            DependencyProperty.Register("TitleText", typeof(string), typeof(CardTitleBarControl));

        public DelegateCommand OpenDetailView
        {
            get { return (DelegateCommand)GetValue(OpenDetailViewProperty); }
            set { SetValue(OpenDetailViewProperty, value); }
        }

        /// <summary>
        /// Defaults to null, so until a parent supplies a command there is nothing for the detail
        /// view to run.
        /// </summary>
        public static readonly DependencyProperty OpenDetailViewProperty =
            DependencyProperty.Register("OpenDetailView", typeof(DelegateCommand), typeof(CardTitleBarControl), new PropertyMetadata(null));

        /// <summary>
        /// Set once by the field initializer, before the constructor body runs. It is one fifth of
        /// the main window's ActualHeight, truncated: 900 gives 180, and 903 gives 180.6, which
        /// becomes 180. It throws if no main window exists. It is 0 if the window has not been laid
        /// out yet, and it does not follow later resizes.
        /// </summary>
        public readonly int CardHeight = (int)(Application.Current.MainWindow.ActualHeight / 5d);

        public CardTitleBarControl()
        {
            InitializeComponent();
            // Makes bindings in this control's XAML with no explicit source resolve against the
            // properties above, in place of any inherited data context.
            DataContext = this;
        }
    }
}
