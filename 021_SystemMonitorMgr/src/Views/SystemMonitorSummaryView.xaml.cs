/*
 * Code-behind for the summary card placed in content regions whose priority level is not 0; it
 * only loads markup.
 */
using System.Windows.Controls;

namespace SystemMonitorMgr.Views
{
    /// <summary>
    /// Interaction logic for SystemMonitorSummaryView.xaml
    /// </summary>
    public partial class SystemMonitorSummaryView : UserControl
    {
        public SystemMonitorSummaryView()
        {
            InitializeComponent();
        }
    }
}
