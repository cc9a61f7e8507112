/*
 * Summary card whose bindings read from the singleton settings manager, the same instance the
 * detail view gets.
 */
using System.Windows.Controls;
using MobilePerformanceMgr.Models;

namespace MobilePerformanceMgr.Views
{
    public partial class MobilePerformanceSummaryView : UserControl
    {
        public MobilePerformanceSummaryView(IMobilePerformanceSettingsMgr settingsMgr)
        {
            InitializeComponent();
            DataContext = settingsMgr;
        }
    }
}
