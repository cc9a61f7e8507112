using System.Windows.Controls;
using MobileLightBarLedMgr.Interfaces;

namespace MobileLightBarLedMgr.Views
{
    /// <summary>
    /// Interaction logic for LightbarDetailView.xaml
    /// </summary>
    public partial class LightbarDetailView : UserControl
    {
        private readonly IMobileLightbarSettingsMgr _settingsMgr;

        public LightbarDetailView( IMobileLightbarSettingsMgr settingsMgr )
        {
            InitializeComponent();
            _settingsMgr = settingsMgr;
            // The view binds directly to the settings manager, so every binding in the markup
            // resolves against that interface's members.
            DataContext = _settingsMgr;
        }

    }
}
