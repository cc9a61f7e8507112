using System.Windows.Controls;

namespace SystemMonitorMgr.Views
{
    /// <summary>
    /// Interaction logic for FanFullView.xaml
    /// </summary>
    public partial class FanFullView : UserControl
    {
        public FanFullView()
        {
            InitializeComponent();
        }
    }
}
