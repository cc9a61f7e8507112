using System.Windows.Controls;

namespace SystemMonitorMgr.Views
{
    /// <summary>
    /// Interaction logic for CpuUsageGaugeView.xaml
    /// </summary>
    public partial class CpuUsageGaugeView : UserControl
    {
        public CpuUsageGaugeView()
        {
            InitializeComponent();
        }
    }
}
