using System.Windows.Controls;

namespace SystemMonitorMgr.Views
{
    /// <summary>
    /// Interaction logic for FanIconsView.xaml
    /// </summary>
    public partial class FanIconsView : UserControl
    {
        public FanIconsView()
        {
            InitializeComponent();
        }
    }
}
