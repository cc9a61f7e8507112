namespace MobileKeyboardLedMgr.Controls
{
    /// <summary>
    /// Draws a KeyboardUiData; KeyboardItemControl holds one item per key row.
    /// </summary>
    public partial class KeyboardControl : System.Windows.Controls.UserControl
    {
        public KeyboardControl()
        {
            InitializeComponent();
        }
    }
}
