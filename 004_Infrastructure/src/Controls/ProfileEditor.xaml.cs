using System.Windows.Controls;

namespace Infrastructure.Controls
{
    /// <summary>
    /// A profile editor placed in a page (017 ArduinoLedView); nothing sets any content on it, so
    /// it is an empty area.
    /// </summary>
    public partial class ProfileEditor : UserControl
    {
        public ProfileEditor()
        {
            InitializeComponent();
        }
    }
}
