/*
 * Code-behind of the keyboard profile editor control; it only loads its markup.
 */
namespace MobileKeyboardLedMgr.Controls
{
    public partial class KeyboardProfileEditor : System.Windows.Controls.UserControl
    {
        public KeyboardProfileEditor()
        {
            InitializeComponent();
        }
    }
}
