using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Prism.Mvvm;

namespace PeripheralSettingsMgr.Models.DisplayModes
{
    /// <summary>
    /// A named display profile: for each monitor its AC and DC display settings.
    /// </summary>
    public class DisplayModeProfile : BindableBase
    {
        private string _name;
        private bool _selected;

        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        /// <summary>
        /// Marks the profile in use; the saved profile marked so is made current at the next start.
        /// </summary>
        public bool Selected
        {
            get { return _selected; }
            set { SetProperty(ref _selected, value); }
        }

        /// <summary>
        /// The default settings (and the launch settings); such a profile cannot be removed.
        /// </summary>
        public bool Default { get; }

        /// <summary>
        /// The settings of each monitor.
        /// </summary>
        public List<MonitorDisplayModeProfile> Monitors { get; }

        /// <summary>
        /// Tells whether a name is free for a profile; null where names are not checked.
        /// </summary>
        [JsonIgnore]
        public Func<string, bool> NameValidator { get; }

        /// <summary>
        /// A profile holding what each monitor shows now, for AC and DC alike.
        /// </summary>
        public DisplayModeProfile(List<MonitorSetting> monitors, Func<string, bool> nameValidator, string name, bool isDefault)
        {
            _name = name;
            Default = isDefault;
            NameValidator = nameValidator;
            Monitors = monitors.Select(m => new MonitorDisplayModeProfile(m)).ToList();
        }

        /// <summary>
        /// A copy of a profile's settings under another name; the copy is not selected and not a
        /// default profile.
        /// </summary>
        public DisplayModeProfile(DisplayModeProfile profile, string name)
        {
            _name = name;
            NameValidator = profile.NameValidator;
            Monitors = profile.Monitors.Select(m => new MonitorDisplayModeProfile(m)).ToList();
        }

        /// <summary>
        /// De-serialization constructor
        /// </summary>
        [JsonConstructor]
        public DisplayModeProfile(string name, bool selected, bool @default, List<MonitorDisplayModeProfile> monitors)
        {
            _name = name;
            _selected = selected;
            Default = @default;
            Monitors = monitors ?? new List<MonitorDisplayModeProfile>();
        }

        /// <summary>
        /// Sets every monitor to its AC or DC settings.
        /// </summary>
        public void ApplySettings(bool ac)
        {
            foreach (var monitor in Monitors)
            {
                (ac ? monitor.AcSettings : monitor.DcSettings).ApplySettings();
            }
        }

        /// <summary>
        /// Binds the settings to the monitors now present, by monitor name: settings held for a
        /// monitor reach it from now on, and copies made of them take its capabilities (which are
        /// not saved); a monitor without settings gets what it shows now. Settings of monitors not
        /// present are kept.
        /// </summary>
        public void UpdateMonitors(List<MonitorSetting> monitors)
        {
            foreach (var monitor in monitors)
            {
                int i = Monitors.FindIndex(m => m.MonitorName == monitor.Name);
                if (i < 0)
                {
                    Monitors.Add(new MonitorDisplayModeProfile(monitor));
                    continue;
                }

                Monitors[i].AcSettings.UpdateDisplayDelegate(monitor.SetDisplaySetting);
                Monitors[i].DcSettings.UpdateDisplayDelegate(monitor.SetDisplaySetting);
                Monitors[i] = new MonitorDisplayModeProfile(monitor.Name, monitor.Capabilities, Monitors[i].AcSettings, Monitors[i].DcSettings);
            }
        }
    }
}
