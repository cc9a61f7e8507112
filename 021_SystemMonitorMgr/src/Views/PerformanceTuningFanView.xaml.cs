/*
 * Code-behind for the fan view the module registers for the performance fan region; it only loads
 * markup.
 */
using System.Windows.Controls;

namespace SystemMonitorMgr.Views
{
    /// <summary>
    /// Interaction logic for PerformanceTuningFanView.xaml
    /// </summary>
    public partial class PerformanceTuningFanView : UserControl
    {
        public PerformanceTuningFanView()
        {
            InitializeComponent();
        }
    }
}
