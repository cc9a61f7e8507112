using NucLedMgr.WMI.ViewModels;
using System.Windows.Controls;

namespace NucLedMgr.Views
{
    /// <summary>
    /// The chassis LED card on the home screen.
    /// </summary>
    public partial class WmiLedSummaryView : UserControl
    {
        public WmiLedSummaryView(WmiLedSummaryViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
        }
    }
}
