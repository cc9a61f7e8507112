using System.Windows.Controls;

namespace MobileKeyboardSettingsMgr.Views
{
    /// <summary>
    /// The system settings card: key and OSD toggles, the battery charge limit panel and the
    /// secondary charge rate.
    /// </summary>
    public partial class MobileSystemSettingsView : UserControl
    {
        public MobileSystemSettingsView()
        {
            InitializeComponent();
        }
    }
}
