using System.Windows.Controls;

namespace UserPresenceMgr.Views
{
    /// <summary>
    /// User-presence card that opens the detail page; its view model is wired by the view model
    /// locator.
    /// </summary>
    public partial class UserPresenceSummaryView : UserControl
    {
        public UserPresenceSummaryView()
        {
            InitializeComponent();
        }
    }
}
