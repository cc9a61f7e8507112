/*
 * Detail view bound to the shared settings manager. It is made focusable and takes keyboard focus
 * once loaded, so keyboard input reaches it.
 */
using System.Windows.Controls;
using System.Windows.Input;
using MobilePerformanceMgr.Models;

namespace MobilePerformanceMgr.Views
{
    public partial class MobilePerformanceView : UserControl
    {
        public MobilePerformanceView(IMobilePerformanceSettingsMgr settingsMgr)
        {
            InitializeComponent();
            DataContext = settingsMgr;
            Focusable = true;
            Loaded += (s, e) => Keyboard.Focus(this);
        }
    }
}
