using System.Windows.Controls;
using IntelligentCollabMgr.Interfaces;

namespace IntelligentCollabMgr.Views
{
    /// <summary>
    /// Summary card of the collaboration effects; opens the detail view.
    /// </summary>
    public partial class IntelligentCollabSummaryView : UserControl
    {
        public IntelligentCollabSummaryView(IIntelligentCollabSettingsMgr viewModel)
        {
            InitializeComponent();
            // The module's singleton, shared with the detail view.
            DataContext = viewModel;
        }
    }
}
