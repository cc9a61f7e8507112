/*
 * Code-behind for the gauge that the system monitor module registers for the performance-tuning
 * CPU region.
 */
using System.Windows.Controls;

namespace SystemMonitorMgr.Views
{
    /// <summary>
    /// Interaction logic for PerformanceCpuGaugeView.xaml
    /// </summary>
    public partial class PerformanceCpuGaugeView : UserControl
    {
        public PerformanceCpuGaugeView()
        {
            InitializeComponent();
        }
    }
}
