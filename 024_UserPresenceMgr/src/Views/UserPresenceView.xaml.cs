using System.Windows.Controls;

namespace UserPresenceMgr.Views
{
    /// <summary>
    /// User-presence detail page; its view model is wired by the view model locator.
    /// </summary>
    public partial class UserPresenceView : UserControl
    {
        public UserPresenceView()
        {
            InitializeComponent();
        }
    }
}
