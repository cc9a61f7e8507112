namespace MobileDisplayModeMgr.Views
{
    using System.Windows.Controls;

    using MobileDisplayModeMgr.Interfaces;

    /// <summary>
    /// Interaction logic for MobileDisplayModeSummaryView.xaml
    /// </summary>
    public partial class MobileDisplayModeSummaryView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MobileDisplayModeSummaryView"/> class.
        /// </summary>
        /// <param name="settingsMgr">The settings mgr.</param>
        public MobileDisplayModeSummaryView(IMobileDisplayModeSettingsMgr settingsMgr)
        {
            // The named sliders and text block have to exist before the settings manager becomes
            // their data source.
            this.InitializeComponent();
            // All bindings in the summary resolve against the shared settings manager.
            this.DataContext = settingsMgr;
            // Edits are sent to the service when a slider is let go.
            foreach (Slider slider in new[] { this.OnBatteryBrightnessSlider, this.PluggedInBrightnessSlider, this.ContrastSlider, this.ColorBrightnessSlider })
            {
                slider.LostMouseCapture += settingsMgr.UpdateSdk;
            }
        }
    }
}
