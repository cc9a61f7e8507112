using System.Windows.Controls;

namespace MobileKeyboardSettingsMgr.Views
{
    /// <summary>
    /// The charge rate page: default rate, secondary rate with its time window and weekdays.
    /// </summary>
    public partial class BatteryChargeRateDetailView : UserControl
    {
        public BatteryChargeRateDetailView()
        {
            InitializeComponent();
        }
    }
}
