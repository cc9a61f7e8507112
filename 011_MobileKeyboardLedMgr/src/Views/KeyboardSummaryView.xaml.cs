/*
 * Shows the keyboard summary, bound directly to the injected keyboard profile manager.
 */
namespace MobileKeyboardLedMgr.Views
{
    public partial class KeyboardSummaryView : System.Windows.Controls.UserControl
    {
        public KeyboardSummaryView(Interfaces.IKeyboardProfileManager keyboardProfileMgr)
        {
            InitializeComponent();
            this.DataContext = keyboardProfileMgr;
        }
    }
}
