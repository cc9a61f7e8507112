/*
 * Code-behind for the gauge that the system monitor module registers for the performance-tuning
 * GPU region.
 */
using System.Windows.Controls;

namespace SystemMonitorMgr.Views
{
    /// <summary>
    /// Interaction logic for PerformanceGpuGaugeView.xaml
    /// </summary>
    public partial class PerformanceGpuGaugeView : UserControl
    {
        public PerformanceGpuGaugeView()
        {
            InitializeComponent();
        }
    }
}
