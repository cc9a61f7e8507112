/*
 * Code-behind of the paint mode editor control; it only loads markup.
 */
namespace MobileKeyboardLedMgr.Controls
{
    public partial class PaintModeEditor : System.Windows.Controls.UserControl
    {
        public PaintModeEditor()
        {
            InitializeComponent();
        }
    }
}
