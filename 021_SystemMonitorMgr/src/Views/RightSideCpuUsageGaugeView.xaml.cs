/*
 * Code-behind for a WPF control that only loads its XAML; LoadRegions places it in
 * RIGHT_CPU_USAGE_REGION once a SystemMonitor feature is found.
 */
using System.Windows.Controls;

namespace SystemMonitorMgr.Views
{
    /// <summary>
    /// Interaction logic for RightSideCpuUsageGaugeView.xaml
    /// </summary>
    public partial class RightSideCpuUsageGaugeView : UserControl
    {
        public RightSideCpuUsageGaugeView()
        {
            InitializeComponent();
        }
    }
}
