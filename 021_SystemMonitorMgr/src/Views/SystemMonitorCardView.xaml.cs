using System.Windows.Controls;

namespace SystemMonitorMgr.Views
{
    /// <summary>
    /// Interaction logic for SystemMonitorCardView.xaml
    /// </summary>
    public partial class SystemMonitorCardView : UserControl
    {
        public SystemMonitorCardView()
        {
            InitializeComponent();
        }
    }
}
