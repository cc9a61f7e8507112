/*
 * Loads the key and OSD setting rows through SystemSettingsLoader with a fake service. Setting a
 * row's Value is expected to send an EnableKey or EnableOnScreenDisplay call, while UpdateValue
 * changes only the row. The static constructor moves the home to a temporary folder first, because
 * the OSD switch writes a settings file. Row finds the single row of a key type and throws if
 * there is none or more than one. LastSent reads the KeyState argument of the most recent
 * EnableKey call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MobileKeyboardSettingsMgr.Models;
using Prism.Events;
using VelnoNo.Events;
using VelnoNo.NorrevanService;
using Xunit;

namespace Tests.Mobile
{
    /// <summary>
    /// The key and OSD rows of the system settings pages, as SystemSettingsLoader builds them for
    /// both view models, against a fake Norrevan service.
    /// </summary>
    public class SystemSettingsTests
    {
        /// <summary>
        /// The rows send through this fake, and the tests read back its EnableKey and
        /// EnableOnScreenDisplay calls.
        /// </summary>
        private readonly ContractFake<INorrevanService> _service = new ContractFake<INorrevanService>();
        private readonly EventAggregator _events = new EventAggregator();

        static SystemSettingsTests()
        {
            TestHome.Use();
        }

        private static KeyState Key(KeyType type, bool state) => new KeyState { Type = type, State = state };

        private KeyStateModel Row(List<global::Infrastructure.Models.ISystemSetting> rows, KeyType type) =>
            rows.OfType<KeyStateModel>().Single(r => r.Type == type);

        private KeyState LastSent() => (KeyState)_service.CallsTo("EnableKey").Last()[0];

        [Fact]
        public void KeyTogglesSendTheirStateToTheService()
        {
            _service.Returns["GetCurrentKeyStates"] = new[]
            {
                Key(KeyType.WinKey, true), Key(KeyType.FnKey, false), Key(KeyType.NumPad, false), Key(KeyType.DisableTouchPadToggle, false)
            };
            // The rows start from the states that GetCurrentKeyStates returns.
            var rows = SystemSettingsLoader.LoadSettingsFromClient(_service.Object, _events);

            foreach (KeyType type in new[] { KeyType.FnKey, KeyType.NumPad })
            {
                Row(rows, type).Value = true;
                Assert.Equal(type, LastSent().Type);
                Assert.True(LastSent().State);
            }
            // WinKey started true, so this change is expected to send State false.
            Row(rows, KeyType.WinKey).Value = false;
            Assert.False(LastSent().State);

            // The touchpad row shows "enabled"; the service's key is "disable touchpad".
            KeyStateModel touchpad = Row(rows, KeyType.DisableTouchPadToggle);
            // The service reports "disable touchpad" as false, so the row shows true. Setting the
            // row to false then sends DisableTouchPadToggle with State true.
            Assert.True(touchpad.Value);
            touchpad.Value = false;
            Assert.Equal(KeyType.DisableTouchPadToggle, LastSent().Type);
            Assert.True(LastSent().State);
            Assert.False(touchpad.Value);
        }

        [Fact]
        public void KeyStateNotificationUpdatesTheRowWithoutEcho()
        {
            _service.Returns["GetCurrentKeyStates"] = new[] { Key(KeyType.DisableTouchPadToggle, false) };
            KeyStateModel touchpad = Row(SystemSettingsLoader.LoadSettingsFromClient(_service.Object, _events), KeyType.DisableTouchPadToggle);

            // A notification of "disabled" true shows the row as false. Because it goes through
            // UpdateValue, no EnableKey call is sent back to the service.
            touchpad.UpdateValue(true);
            Assert.False(touchpad.Value);
            touchpad.UpdateValue(false);
            Assert.True(touchpad.Value);
            Assert.Empty(_service.CallsTo("EnableKey"));
        }

        [Fact]
        public void FirstLaunchDefaultsAreSentToTheService()
        {
            // The defaults give no NumPad value, yet NumPad is expected to be sent as false.
            // touchPadKeyDisabled false goes out as DisableTouchPadToggle false.
            SystemSettingsLoader.LoadDefaults(_service.Object, _events,
                new MobileKeyboardCustomSettings(fnKey: true, winKey: false, touchPadKeyDisabled: false, onScreenDisplay: true), false);

            // ToDictionary throws on a repeated key, so each key type is expected to be sent once.
            Dictionary<KeyType, bool> sent = _service.CallsTo("EnableKey").Select(c => (KeyState)c[0]).ToDictionary(k => k.Type, k => k.State);
            Assert.Equal(new Dictionary<KeyType, bool>
            {
                { KeyType.FnKey, true }, { KeyType.WinKey, false }, { KeyType.NumPad, false }, { KeyType.DisableTouchPadToggle, false }
            }, sent);
        }

        [Fact]
        public void OsdSwitchGoesToTheServiceOtherModulesAndItsFile()
        {
            // No key rows, so only the OSD row is left to find.
            _service.Returns["GetCurrentKeyStates"] = new KeyState[0];
            OsdStateModel osd = SystemSettingsLoader.LoadSettingsFromClient(_service.Object, _events).OfType<OsdStateModel>().Single();
            var published = new List<bool>();
            // The true argument makes Prism keep a strong reference to the subscriber, so the
            // handler is not dropped while the test runs.
            _events.GetEvent<OsdEnabledEvent>().Subscribe(published.Add, true);

            osd.Value = false;
            // Asking for the OSD status makes the row publish its state again. That is why false
            // appears twice: once from the change and once from this request.
            _events.GetEvent<OsdStatusEvent>().Publish();

            Assert.Equal(false, _service.CallsTo("EnableOnScreenDisplay").Last()[0]);
            Assert.Equal(new[] { false, false }, published);
            // The OSD file holds the bare JSON literal false.
            Assert.Equal("false", File.ReadAllText(Path.Combine(OsdStateModel.OSD_SETTINGS_DIRECTORY, "OSDSettings.json")));
        }
    }
}
