/*
 * Models the on-screen display setting row. Setting Value calls the enable delegate, publishes
 * OsdEnabledEvent and writes the state to OSDSettings.json under the profile folder. The
 * constructor subscribes to OsdStatusEvent, so each status request gets the current value
 * published back. It also creates the folder so later writes have a directory. GetPreviousOsdState
 * reads the saved state back.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Infrastructure.Converters;
using Infrastructure.Models;
using Prism.Events;
using Prism.Mvvm;
using VelnoNo.Events;

namespace MobileKeyboardSettingsMgr.Models
{
    class OsdStateModel : BindableBase, ISystemSetting
    {
        public delegate bool EnableOsdDelegate(bool state);
        /// <summary>
        /// Ends in a backslash because GetPreviousOsdState joins it to the file name by plain
        /// string concatenation.
        /// </summary>
        public static readonly string OSD_SETTINGS_DIRECTORY = Path.Combine(ApplicationConstants.GetProfileFolderPath(), @"OSDSettings\");

        private const string OSD_SETTINGS_FILE = "OSDSettings.json";
        private IEventAggregator _events;
        private EnableOsdDelegate _enableOsd;

        public OsdStateModel(IEventAggregator events, bool value, EnableOsdDelegate enableOsd)
        {
            _events = events;
            _value = value;
            _enableOsd = enableOsd;

            _events.GetEvent<OsdStatusEvent>().Subscribe(GetOsdStatus);
            Directory.CreateDirectory(OSD_SETTINGS_DIRECTORY);
        }

        private void GetOsdStatus()
        {
            _events.GetEvent<OsdEnabledEvent>().Publish(_value);
        }

        public string Label
        {
            get { return ResourceDictionaryConverter.GetString("FuncKeyOnScreenDisplayString"); }
        }

        public string Type { get { return "OsdItem"; } }

        private bool _value = true;

        public bool Value
        {
            get { return _value; }
            set
            {
                // The delegate, the event and the file write run on every set, even when the value
                // is unchanged. This lets a caller reassign the current value to push it out
                // again.
                SetProperty(ref _value, value);
                _enableOsd(value);
                _events.GetEvent<OsdEnabledEvent>().Publish(value);
                SerializeOsdState(value);
            }
        }

        public static void SerializeOsdState(bool state)
        {
            SeltezaJsonSerializer.Serialize(state, Path.Combine(OSD_SETTINGS_DIRECTORY, OSD_SETTINGS_FILE));
        }

        public static bool GetPreviousOsdState()
        {
            return SeltezaJsonSerializer.Deserialize<bool>(
                                OSD_SETTINGS_DIRECTORY + OSD_SETTINGS_FILE,
                                new List<Type> { typeof(bool) });
        }
    }
}
