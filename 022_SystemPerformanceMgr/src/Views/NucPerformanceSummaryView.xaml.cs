using System.Windows.Controls;

namespace SystemPerformanceMgr.Views
{
    /// <summary>
    /// The performance summary card; its view model (NucPerformanceSummaryViewModel) is wired by
    /// the view model locator.
    /// </summary>
    public partial class NucPerformanceSummaryView : UserControl
    {
        public NucPerformanceSummaryView()
        {
            InitializeComponent();
        }
    }
}
