using System.Windows.Controls;

namespace SystemMonitorMgr.Views
{
    /// <summary>
    /// Interaction logic for SystemMonitorView.xaml
    /// </summary>
    public partial class SystemMonitorView : UserControl
    {
        public SystemMonitorView()
        {
            InitializeComponent();
        }
    }
}
