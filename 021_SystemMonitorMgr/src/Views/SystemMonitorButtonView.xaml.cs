/*
 * Code-behind for the system monitor button, exposing a bindable CustomIcon image that the
 * constructor fills from the custom resource manager.
 */
using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace SystemMonitorMgr.Views
{
    /// <summary>
    /// Interaction logic for SystemMonitorButtonView.xaml
    /// </summary>
    public partial class SystemMonitorButtonView : UserControl
    {
 
        /// <summary>
        /// Registered as a dependency property so the XAML can bind to it and see the change when
        /// the icon is set.
        /// </summary>
        public static readonly DependencyProperty CustomIconProperty =
            DependencyProperty.Register("CustomIcon", typeof(BitmapSource), typeof(SystemMonitorButtonView));
        public BitmapSource CustomIcon
        {
            get => (BitmapSource)GetValue(CustomIconProperty);
            set => SetValue(CustomIconProperty, value);
        }
        public SystemMonitorButtonView(ICustomResourceManager customResources)
        {
            InitializeComponent();
            // The icon comes from the resource manager for the SystemMonitor icon type, after
            // InitializeComponent has built the visual tree.
            CustomIcon = customResources.GetCustomIcon(IconType.SystemMonitor);
        }
    }
}
