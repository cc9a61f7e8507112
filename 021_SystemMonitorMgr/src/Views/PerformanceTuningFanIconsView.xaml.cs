/*
 * Code-behind for a WPF control that only loads its XAML; LoadRegions places it in
 * PERF_TUNING_FAN_REGION once a SystemMonitor feature is found.
 */
using System.Windows.Controls;

namespace SystemMonitorMgr.Views
{
    /// <summary>
    /// Interaction logic for PerformanceTuningFanIconsView.xaml
    /// </summary>
    public partial class PerformanceTuningFanIconsView : UserControl
    {
        public PerformanceTuningFanIconsView()
        {
            InitializeComponent();
        }
    }
}
