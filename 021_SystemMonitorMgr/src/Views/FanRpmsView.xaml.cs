using System.Windows.Controls;

namespace SystemMonitorMgr.Views
{
    /// <summary>
    /// Interaction logic for FanRpmsView.xaml
    /// </summary>
    public partial class FanRpmsView : UserControl
    {
        public FanRpmsView()
        {
            InitializeComponent();
        }
    }
}
