using System.Windows.Controls;

namespace MobileBatterySettingsMgr.Views
{
    /// <summary>
    /// The battery health mode and charge limit panel; its view model comes by convention.
    /// </summary>
    public partial class BatteryChargeLimitView : UserControl
    {
        public BatteryChargeLimitView()
        {
            InitializeComponent();
        }
    }
}
