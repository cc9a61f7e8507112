using System.Collections.Generic;
using System.Linq;
using Infrastructure.Models;
using Prism.Events;
using VelnoNo.NorrevanService;

namespace MobileKeyboardSettingsMgr.Models
{
    /// <summary>
    /// Builds the key and OSD rows that both settings view models list. Each key row sends its
    /// changes to the service through EnableKey, the OSD row through EnableOnScreenDisplay. The
    /// touchpad key is the service's DisableTouchPadToggle, so its row shows the inverse.
    /// </summary>
    internal static class SystemSettingsLoader
    {
        public static List<ISystemSetting> LoadDefaults(INorrevanService client, IEventAggregator events,
            MobileKeyboardCustomSettings settings, bool numPad)
        {
            var keys = new List<KeyStateModel>
            {
                new KeyStateModel(KeyType.FnKey, settings.FnKey, client.EnableKey),
                new KeyStateModel(KeyType.WinKey, settings.WinKey, client.EnableKey),
                new KeyStateModel(KeyType.NumPad, numPad, client.EnableKey),
                new KeyStateModel(KeyType.DisableTouchPadToggle, settings.TouchPadKeyDisabled, true, client.EnableKey),
            };

            // The defaults are applied: each row sends its state to the device.
            foreach (KeyStateModel key in keys)
            {
                key.Value = key.Value;
            }

            var settingsList = new List<ISystemSetting>(keys);
            settingsList.Add(new OsdStateModel(events, settings.OnScreenDisplay, client.EnableOnScreenDisplay));
            return settingsList;
        }

        /// <summary>
        /// Later launches: one row per key state the service reports; the OSD row keeps the state
        /// saved last time.
        /// </summary>
        public static List<ISystemSetting> LoadSettingsFromClient(INorrevanService client, IEventAggregator events)
        {
            var settingsList = new List<ISystemSetting>(client.GetCurrentKeyStates()
                .Select(state => new KeyStateModel(state.Type, state.State, state.Type == KeyType.DisableTouchPadToggle, client.EnableKey)));
            settingsList.Add(new OsdStateModel(events, OsdStateModel.GetPreviousOsdState(), client.EnableOnScreenDisplay));
            return settingsList;
        }
    }
}
