/*
 * Code-behind for a WPF control that only loads its XAML; LoadRegions places it in
 * NUC_PERFORMANCESUMMARY_FAN_REGION once a SystemMonitor feature is found.
 */
using System.Windows.Controls;

namespace SystemMonitorMgr.Views
{
    /// <summary>
    /// Interaction logic for NucPerformanceSummaryFanView.xaml
    /// </summary>
    public partial class NucPerformanceSummaryFanView : UserControl
    {
        public NucPerformanceSummaryFanView()
        {
            InitializeComponent();
        }
    }
}
