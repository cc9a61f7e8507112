// Stand-in for a physical monitor, driven over DDC/CI (the monitor configuration API) and the
// gdi32 gamma ramp: no monitor is driven here. It holds the name and capabilities it is given and
// the display setting last set on it, which GetDisplaySetting reads back.
namespace PeripheralSettingsMgr.Models.DisplayModes
{
    public class MonitorSetting
    {
        private DisplaySetting _current;

        public MonitorSetting(string name, MonitorCapabilities capabilities, DisplaySetting current)
        {
            Name = name;
            Capabilities = capabilities;
            _current = current;
        }

        public string Name { get; }

        public MonitorCapabilities Capabilities { get; }

        public DisplaySetting GetDisplaySetting()
        {
            return _current;
        }

        /// <summary>Takes a copy of the values, as a monitor keeps what it was set to.</summary>
        public bool SetDisplaySetting(DisplaySetting setting)
        {
            _current = new DisplaySetting(Capabilities, setting.Brightness, setting.Contrast, setting.ColorTempType,
                setting.Red, setting.Green, setting.Blue);
            return true;
        }
    }
}
