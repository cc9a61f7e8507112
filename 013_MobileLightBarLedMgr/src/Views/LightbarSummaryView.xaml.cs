/*
 * Hosts the light bar summary card, binding it straight to the injected settings manager, with no
 * logic of its own.
 */
using System.Windows.Controls;
using MobileLightBarLedMgr.Interfaces;

namespace MobileLightBarLedMgr.Views
{
    /// <summary>
    /// Interaction logic for LightbarSummaryView.xaml
    /// </summary>
    public partial class LightbarSummaryView : UserControl
    {
        public LightbarSummaryView( IMobileLightbarSettingsMgr settingsMgr )
        {
            InitializeComponent();
            DataContext = settingsMgr;
        }
    }
}
