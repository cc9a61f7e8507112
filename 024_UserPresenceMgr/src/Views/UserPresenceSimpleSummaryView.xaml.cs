using System.Windows.Controls;

namespace UserPresenceMgr.Views
{
    /// <summary>
    /// Compact user-presence card; its view model is wired by the view model locator.
    /// </summary>
    public partial class UserPresenceSimpleSummaryView : UserControl
    {
        public UserPresenceSimpleSummaryView()
        {
            InitializeComponent();
        }
    }
}
