using Newtonsoft.Json;
using PeripheralSettingsMgr.Models.DisplayModes;
using Prism.Mvvm;

namespace PeripheralSettingsMgr.Models
{
    /// <summary>
    /// Class to hold Monitor name, capabilities and display settings
    /// Each DisplayModeProfile has list of MonitorDisplayModeProfile
    /// which holds individual monitor's capabilities and display settings
    /// </summary>
    public class MonitorDisplayModeProfile : BindableBase
    {
        #region Public Properties

        /// <summary>
        /// Gets monitor name
        /// </summary>
        public string MonitorName { get; }

        /// <summary>
        /// Monitor's capability
        /// </summary>
        private MonitorCapabilities _monitorCapabilities;

        private DisplaySetting _ac;

        /// <summary>
        /// Gets AC display settings
        /// </summary>
        public DisplaySetting AcSettings
        {
            get
            {
                return _ac;
            }
            set
            {
                SetProperty(ref _ac, value);
            }
        }

        private DisplaySetting _dc;

        /// <summary>
        /// Gets DC display settings
        /// </summary>
        public DisplaySetting DcSettings
        {
            get
            {
                return _dc;
            }
            set
            {
                SetProperty(ref _dc, value);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes new instance of MonitorDisplayModeProfile class.
        /// Initializes display setting control flags based on monitor's capabilities,
        /// and initializes the monitor dependent slider values.
        /// </summary>
        /// <param name="monitor">Monitor to initialize controls</param>
        public MonitorDisplayModeProfile(MonitorSetting monitor)
        {
            MonitorName = monitor.Name;
            _monitorCapabilities = monitor.Capabilities;
            // The monitor's current values seed both power states, so a new profile starts out
            // showing what the screen shows now.
            var s = monitor.GetDisplaySetting();

            this.AcSettings = new DisplaySetting(
                _monitorCapabilities, 
                s.Brightness, 
                s.Contrast, 
                s.ColorTempType, 
                s.Red, 
                s.Green, 
                s.Blue, 
                monitor.SetDisplaySetting);
            // This is a separate instance so that editing DC values never changes AC.
            this.DcSettings = new DisplaySetting(
                _monitorCapabilities,
                s.Brightness,
                s.Contrast,
                s.ColorTempType,
                s.Red,
                s.Green,
                s.Blue,
                monitor.SetDisplaySetting);
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="monitorDisplayModeProfile">Monitor profile to be copied</param>
        public MonitorDisplayModeProfile(MonitorDisplayModeProfile monitorDisplayModeProfile)
        {
            MonitorName = monitorDisplayModeProfile.MonitorName;
            _monitorCapabilities = monitorDisplayModeProfile._monitorCapabilities;
            // A deep copy: the new settings share only the capabilities and the monitor delegate
            // with the source, so edits to the copy do not change the original.
            AcSettings = new DisplaySetting(
                _monitorCapabilities, 
                monitorDisplayModeProfile.AcSettings.Brightness,
                monitorDisplayModeProfile.AcSettings.Contrast,
                monitorDisplayModeProfile.AcSettings.ColorTempType,
                monitorDisplayModeProfile.AcSettings.Red,
                monitorDisplayModeProfile.AcSettings.Green,
                monitorDisplayModeProfile.AcSettings.Blue,
                monitorDisplayModeProfile.AcSettings.SetDisplay);
            DcSettings = new DisplaySetting(
                _monitorCapabilities,
                monitorDisplayModeProfile.DcSettings.Brightness,
                monitorDisplayModeProfile.DcSettings.Contrast,
                monitorDisplayModeProfile.DcSettings.ColorTempType,
                monitorDisplayModeProfile.DcSettings.Red,
                monitorDisplayModeProfile.DcSettings.Green,
                monitorDisplayModeProfile.DcSettings.Blue,
                monitorDisplayModeProfile.DcSettings.SetDisplay);
        }

        /// <summary>
        /// De-serialization constructor
        /// </summary>
        /// <param name="monitorName">Monitor's name</param>
        /// <param name="capabilities">Monitor's capabilities</param>
        /// <param name="acSettings">AC display setting</param>
        /// <param name="dcSettings">DC display setting</param>
        [JsonConstructor]
        public MonitorDisplayModeProfile(
            string monitorName, 
            MonitorCapabilities capabilities,
            DisplaySetting acSettings,
            DisplaySetting dcSettings)
        {
            MonitorName = monitorName;
            _monitorCapabilities = capabilities;
            // The settings come straight from JSON with no delegate. They cannot reach a monitor
            // until UpdateDisplayDelegate is called on them.
            AcSettings = acSettings;
            DcSettings = dcSettings;
        }
        #endregion

        #region Delegates
        /// <summary>
        /// Monitor setting delegate
        /// </summary>
        /// <param name="setting">Display setting to be applied to the monitor</param>
        /// <returns>True if setting was applied successfully</returns>
        public delegate bool MonitorSetDisplayDelegate(DisplaySetting setting);
        #endregion
    }
}
