namespace PeripheralSettingsMgr.Models.DisplayModes
{
    /// <summary>
    /// Which display controls a monitor supports. A value type: capabilities are not saved with a
    /// profile, so a loaded profile holds none (all unsupported) until it is bound to its monitor
    /// again; its settings keep the Supported flags they were saved with.
    /// </summary>
    public struct MonitorCapabilities
    {
        public bool BrightnessSupported { get; set; }
        public bool ContrastSupported { get; set; }
        public bool ColorTemperatureSupported { get; set; }
        public bool GammaRampSupported { get; set; }
    }
}
