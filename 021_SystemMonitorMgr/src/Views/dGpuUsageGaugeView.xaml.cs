using System.Windows.Controls;

namespace SystemMonitorMgr.Views
{
    /// <summary>
    /// Interaction logic for dGpuUsageGaugeView.xaml
    /// </summary>
    public partial class dGpuUsageGaugeView : UserControl
    {
        public dGpuUsageGaugeView()
        {
            InitializeComponent();
        }
    }
}
