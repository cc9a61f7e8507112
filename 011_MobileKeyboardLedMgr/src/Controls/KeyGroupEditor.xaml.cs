namespace MobileKeyboardLedMgr.Controls
{
    /// <summary>
    /// Key group editor; KeyGroupKeyboardControlViewBox and KeyGroupKeyboardControlUi are reached
    /// by the keyboard view's drag selection.
    /// </summary>
    public partial class KeyGroupEditor : System.Windows.Controls.UserControl
    {
        public KeyGroupEditor()
        {
            InitializeComponent();
        }
    }
}
