using System.Windows.Controls;

namespace SystemMonitorMgr.Views
{
    /// <summary>
    /// Interaction logic for HorizontalFanIconsView.xaml
    /// </summary>
    public partial class HorizontalFanIconsView : UserControl
    {
        public HorizontalFanIconsView()
        {
            InitializeComponent();
        }
    }
}
