using Newtonsoft.Json;
using PeripheralSettingsMgr.Models.DisplayModes;
using Prism.Mvvm;

namespace PeripheralSettingsMgr.Models
{
    /// <summary>
    /// Class to hold settings for display controls
    /// </summary>
    public class DisplaySetting : BindableBase
    {
        #region Public Properties

        /// <summary>
        /// The delegate responsible for updating the values of a monitor
        /// </summary>
        [JsonIgnore]
        public MonitorDisplayModeProfile.MonitorSetDisplayDelegate SetDisplay { get; private set; }

        /// <summary>
        /// Flag indicates whether Brightness is supported on a monitor
        /// </summary>
        public bool BrightnessSupported
        {
            get
            {
                return _brightnessSupported;
            }
            set
            {
                SetProperty(ref _brightnessSupported, value);
            }
        }

        /// <summary>
        /// Gets or sets brightness setting
        /// </summary>
        public double Brightness
        {
            get
            {
                return _brightness;
            }
            set
            {
                // SetProperty comes first so the delegate reads the new value when it runs. The
                // delegate fires even if the value did not change.
                SetProperty(ref _brightness, value);
                // Every change is pushed to the monitor straight away through the delegate. With
                // no delegate, as after JSON load, only the stored value changes until
                // UpdateDisplayDelegate is called.
                SetDisplay?.Invoke(this);
            }
        }

        /// <summary>
        /// Gets minimum brightness value
        /// </summary>
        [JsonIgnore]
        public double BrightnessMin
        {
            get
            {
                return GammaRampControl.MIN_BRIGHTNESS;
            }
        }

        /// <summary>
        /// Gets maximum brightness value
        /// </summary>
        [JsonIgnore]
        public double BrightnessMax
        {
            get
            {
                return GammaRampControl.MAX_BRIGHTNESS;
            }
        }

        /// <summary>
        /// Flag indicates whether Contrast is supported on a monitor
        /// </summary>
        public bool ContrastSupported
        {
            get
            {
                return _contrastSupported;
            }
            set
            {
                SetProperty(ref _contrastSupported, value);
            }
        }

        /// <summary>
        /// Gets or sets contrast setting
        /// </summary>
        public double Contrast
        {
            get
            {
                return _contrast;
            }
            set
            {
                SetProperty(ref _contrast, value);
                this.SetDisplay?.Invoke(this);
            }
        }

        /// <summary>
        /// Gets minimum contrast value
        /// </summary>
        [JsonIgnore]
        public double ContrastMin
        {
            get
            {
                return GammaRampControl.MIN_CONTRAST;
            }
        }

        /// <summary>
        /// Gets maximum contrast value
        /// </summary>
        [JsonIgnore]
        public double ContrastMax
        {
            get
            {
                return GammaRampControl.MAX_CONTRAST;
            }
        }

        /// <summary>
        /// Flag indicates whether Color temperature control is supported on a monitor
        /// </summary>
        public bool ColorTemperatureSupported
        {
            get
            {
                return _colorTemperatureSupported;
            }
            set
            {
                SetProperty(ref _colorTemperatureSupported, value);
            }
        }

        /// <summary>
        /// Gets or sets color temperature setting
        /// </summary>
        public DisplayModes.ColorTemperatureType ColorTempType
        {
            get
            {
                return _colorTempType;
            }
            set
            {
                SetProperty(ref _colorTempType, value);
                // The slider value is the enum's numeric value. The backing field is written
                // directly so the slider updates without calling SetDisplay a second time.
                _colorTemperature = (uint)_colorTempType;
                RaisePropertyChanged("ColorTemperature");
            }
        }

        /// <summary>
        /// Gets or sets composite color temperature setting
        /// </summary>
        public double ColorTemperature
        {
            get
            {
                return _colorTemperature;
            }
            set
            {
                SetProperty(ref _colorTemperature, value);
                // The slider's double is truncated to uint and cast back to the enum, so 3.7
                // selects the member with value 3. This setter and ColorTempType feed each other:
                // the ColorTempType setter writes only the field, never this setter, so the chain
                // stops here.
                ColorTempType = (ColorTemperatureType)(uint)_colorTemperature;
                // The monitor is updated only after both the slider value and the enum agree.
                SetDisplay?.Invoke(this);
            }
        }

        /// <summary>
        /// Gets minimum color temeprature value
        /// </summary>
        [JsonIgnore]
        public double ColorTempMin
        {
            get
            {
                // These bounds are slider positions that map onto ColorTemperatureType values, not
                // kelvin. They are separate from MIN_TEMPERATURE/MAX_TEMPERATURE.
                return 1.0;
            }
        }

        /// <summary>
        /// Gets maximum color temperature value
        /// </summary>
        [JsonIgnore]
        public double ColorTempMax
        {
            get
            {
                return 8.0;
            }
        }

        /// <summary>
        /// Gets minimum color value
        /// </summary>
        [JsonIgnore]
        public double ColorMin
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets maximum color value
        /// </summary>
        [JsonIgnore]
        public double ColorMax
        {
            get
            {
                // This is the slider range for each channel. CalculateRamp multiplies the ramp
                // index by the value, so 255 at index 255 gives 65025, still under the ushort
                // limit.
                return 255.0;
            }
        }

        /// <summary>
        /// Flag indicates whether individual RGB gain adjustment is supported on a monitor
        /// </summary>
        public bool GammaRampSupported
        {
            get
            {
                return _gammaRampSupported;
            }
            set
            {
                SetProperty(ref _gammaRampSupported, value);
            }
        }

        /// <summary>
        /// Gets or sets red RGB gain setting
        /// </summary>
        public double Red
        {
            get
            {
                return _red;
            }
            set
            {
                SetProperty(ref _red, value);
                SetDisplay?.Invoke(this);
            }
        }

        /// <summary>
        /// Gets or sets green RGB gain setting
        /// </summary>
        public double Green
        {
            get
            {
                return _green;
            }
            set
            {
                SetProperty(ref _green, value);
                SetDisplay?.Invoke(this);
            }
        }

        /// <summary>
        /// Gets or sets blue RGB gain setting
        /// </summary>
        public double Blue
        {
            get
            {
                return _blue;
            }
            set
            {
                SetProperty(ref _blue, value);
                SetDisplay?.Invoke(this);
            }
        }

        #endregion
        #region Member Variables

        /// <summary>
        /// brightness flag
        /// </summary>
        private bool _brightnessSupported;

        /// <summary>
        /// Brightness value
        /// </summary>
        private double _brightness = -1;

        /// <summary>
        /// Contrast flag
        /// </summary>
        private bool _contrastSupported;

        /// <summary>
        /// Contrast value
        /// </summary>
        private double _contrast = -1;

        /// <summary>
        /// Color temperature flag
        /// </summary>
        private bool _colorTemperatureSupported;

        /// <summary>
        /// Color temperature enumerator value
        /// </summary>
        private DisplayModes.ColorTemperatureType _colorTempType = DisplayModes.ColorTemperatureType.MC_COLOR_TEMPERATURE_UNKNOWN;

        /// <summary>
        /// Converted color temperature value from enumerator value.
        /// This is used for the color temperature slider.
        /// </summary>
        private double _colorTemperature;

        /// <summary>
        /// Gamma ramp flag
        /// </summary>
        private bool _gammaRampSupported;

        /// <summary>
        /// Color RGB
        /// </summary>
        private double _red = -1;
        private double _green = -1;
        private double _blue = -1;

        #endregion

         #region Structures

        /// <summary>
        /// Holds red, green, blue values
        /// </summary>
        public struct Rgb
        {
            public double Red { get; set; }
            public double Green { get; set; }
            public double Blue { get; set; }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Constructor that takes MonitorCapabilities to setup control flags
        /// </summary>
        /// <param name="capabilities">Monitor's capabilities</param>
        [JsonConstructor]
        public DisplaySetting(MonitorCapabilities capabilities, double brightness, double contrast,
            ColorTemperatureType colorTempType, double red, double green, double blue,
            MonitorDisplayModeProfile.MonitorSetDisplayDelegate setDisplay = null)
        {
            // The delegate is stored first, but the fields below are written directly. Building a
            // setting therefore never touches the monitor.
            SetDisplay = setDisplay;

            _brightnessSupported = capabilities.BrightnessSupported;
             _brightness = brightness;

            _contrast = contrast;
            _contrastSupported = capabilities.ContrastSupported;

            _colorTempType = colorTempType;
            // Keeps the slider value in step with the enum, the same way the ColorTempType setter
            // does.
            _colorTemperature = (uint)colorTempType;
            _colorTemperatureSupported = capabilities.ColorTemperatureSupported;
        
            _red = red;
            _green = green;
            _blue = blue;
            _gammaRampSupported = capabilities.GammaRampSupported;
        }
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public DisplaySetting()
        {
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// Set Monitor SetDisplayDelegate
        /// </summary>
        public void UpdateDisplayDelegate(MonitorDisplayModeProfile.MonitorSetDisplayDelegate setDisplay)
        {
            SetDisplay = setDisplay;
        }

        /// <summary>
        /// Updates Red, Green and Blue values of RGB values
        /// This is used to update the RGB UI
        /// </summary>
        /// <param name="Red">Red Value</param>
        /// <param name="Green">Green Value</param>
        /// <param name="Blue">Blue Value</param>
        public void UpdateColor(double Red, double Green, double Blue)
        {
            // Fields are written directly so the UI can reflect values read back from the monitor
            // without pushing them to the monitor again.
            _red = Red;
            _green = Green;
            _blue = Blue;

            RaisePropertyChanged("Red");
            RaisePropertyChanged("Green");
            RaisePropertyChanged("Blue");
        }

        /// <summary>
        /// Updates the temperature value
        /// This is used to update the temperature UI
        /// </summary>
        /// <param name="Temp">Temperature</param>
        public void UpdateColorTemperature(double Temp)
        {
            // Only the slider value changes here. ColorTempType and the monitor are left as they
            // are.
            _colorTemperature = Temp;
            RaisePropertyChanged("ColorTemperature");
        }

        /// <summary>
        /// Applies the values to the specified monitor
        /// </summary>
        public void ApplySettings()
        {
            // The monitor is updated once for all values, then every bound control is refreshed. A
            // single call replaces six setter-triggered writes.
            SetDisplay?.Invoke(this);

            RaisePropertyChanged("Red");
            RaisePropertyChanged("Green");
            RaisePropertyChanged("Blue");
            RaisePropertyChanged("ColorTemperature");
            RaisePropertyChanged("Brightness");
            RaisePropertyChanged("Contrast");
        }

        #endregion
    }
}
