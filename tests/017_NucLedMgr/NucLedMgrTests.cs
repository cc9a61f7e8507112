/*
 * SettingsManager and ArduinoPatternManager are run against test classes that replace the LED
 * service, the indicators and the Arduino client. FakeLedService answers commands from its byte
 * fields and records every call, so tests assert on the exact bytes sent. FakeIndicator keeps live
 * control items and raises ControlItemChanged when one changes. FakeArduinoClient records each
 * command and a copy of each pattern batch. Each test instance points XDG_DATA_HOME at a new
 * temporary folder, so saved profile files never mix between tests.
 */
using MelbeLio.Arduino.Interface;
using MelbeLio.ArduinoService;
using MelbeLio.NucLed.Interface;
using NucLedMgr.Arduino.Enums;
using NucLedMgr.Arduino.Models;
using LedProfile = NucLedMgr.WMI.Models.LedProfile;
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Interfaces;
using NucLedMgr.WMI.Models;
using Prism.Events;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Xunit;
using ArduinoNucType = NucLedMgr.Arduino.Enums.NucType;
using WmiNucType = NucLedMgr.WMI.Enums.NucType;

namespace Tests.NucLedMgr
{
    /// <summary>
    /// The tests below run alone, since they point the local application data folder at a folder
    /// of their own.
    /// </summary>
    [CollectionDefinition(nameof(NucLedMgrTests), DisableParallelization = true)]
    public class NucLedMgrTestsCollection
    {
    }

    /// <summary>
    /// The chassis LED jobs against the test's own LED service and Arduino service. The indicator
    /// and colour classes need WPF (application resources, System.Windows.Media.Color), so the LEDs
    /// here carry the test's own indicator and the colour jobs are not run under Mono.
    /// </summary>
    [Collection(nameof(NucLedMgrTests))]
    public class NucLedMgrTests : IDisposable
    {
        /// <summary>
        /// Answers the LED service commands as the firmware would, from the LEDs, colour types and
        /// current indicators it is given, and records every command.
        /// </summary>
        private class FakeLedService : INucLedManager
        {
            /// <summary>
            /// Returned after a leading 0 status byte for a QueryLed whose first parameter is 0.
            /// </summary>
            public byte[] LedBits = new byte[3];
            /// <summary>
            /// Keyed by LED index, the second parameter. A query for an index with no entry throws
            /// KeyNotFoundException, so a test must fill both dictionaries for every LED it
            /// reports.
            /// </summary>
            public Dictionary<byte, byte> ColorTypes = new Dictionary<byte, byte>();
            public Dictionary<byte, byte> CurrentIndicators = new Dictionary<byte, byte>();
            /// <summary>
            /// When set, every command throws before it is recorded, so Calls does not grow.
            /// </summary>
            public bool Broken;
            public readonly List<Tuple<string, byte[]>> Calls = new List<Tuple<string, byte[]>>();

            public byte[] Wmi(string CommandName, byte[] Parameters)
            {
                if (Broken)
                    throw new System.ServiceModel.EndpointNotFoundException("no LED service");
                Calls.Add(Tuple.Create(CommandName, Parameters));
                switch (CommandName)
                {
                    case "QueryLed":
                        // Any other QueryLed kind gets four zero bytes; this includes the per-LED
                        // query with first parameter 2 that discovery sends.
                        if (Parameters[0] == 0) return new byte[] { 0, LedBits[0], LedBits[1], LedBits[2] };
                        if (Parameters[0] == 1) return new byte[] { 0, ColorTypes[Parameters[1]] };
                        return new byte[] { 0, 0, 0, 0 };
                    case "NewGetLedStatus":
                        return new byte[] { 0, CurrentIndicators[Parameters[1]] };
                    case "AppNotify":
                        return new byte[] { 0, 0 };
                    default:
                        // Commands the tests only check by what was sent get a single 0 byte back.
                        return new byte[] { 0 };
                }
            }

            /// <summary>
            /// Parameters of every recorded call with the given name, in call order.
            /// </summary>
            public List<byte[]> Sent(string command) => Calls.Where(c => c.Item1 == command).Select(c => c.Item2).ToList();
        }

        /// <summary>
        /// An indicator as the real ones behave: its control items are kept live, SetControlItems
        /// writes into them and each changed item is raised as ControlItemChanged.
        /// </summary>
        private class FakeIndicator : IIndicator
        {
            /// <summary>
            /// The live items. GetControlItems hands out copies, so only SetControlItems or a
            /// direct change to these objects alters the indicator.
            /// </summary>
            private readonly List<ControlItem> _items;

            public FakeIndicator(IndicatorType type, params byte[] indexes)
            {
                IndicatorType = type;
                // Each item starts with value 1 and as supported, in the same Index, Value,
                // Supported order that GetControlItems copies.
                _items = indexes.Select(i => new ControlItem(i, 1, true)).ToList();
                foreach (ControlItem item in _items)
                    item.PropertyChanged += (s, e) => ControlItemChanged?.Invoke(this, (ControlItem)s);
            }

            public IndicatorType IndicatorType { get; }
            public string IndicatorName => IndicatorType.ToString();
            public ColorType ColorType => ColorType.RGB;
            public IColor ColorSetting { get; set; }
            public List<ControlItem> ControlItems { get => GetControlItems(); set => SetControlItems(value); }
            public event EventHandler<ControlItem> ControlItemChanged;

            /// <summary>
            /// Returns copies, so a caller editing the list does not touch the indicator until it
            /// passes the list back to SetControlItems.
            /// </summary>
            public List<ControlItem> GetControlItems() => _items.Select(i => new ControlItem(i.Index, i.Value, i.Supported)).ToList();

            public void SetControlItems(List<ControlItem> controlItems)
            {
                foreach (ControlItem item in controlItems)
                {
                    // Items are matched by Index, and an index the indicator lacks is skipped.
                    // Assigning Value raises ControlItemChanged through the subscription in the
                    // constructor.
                    ControlItem own = _items.FirstOrDefault(i => i.Index == item.Index);
                    if (own != null)
                        own.Value = item.Value;
                }
            }
        }

        private class FakeArduinoClient : IArduinoClient
        {
            public LedStatus Status = new LedStatus();
            public bool Broken;
            /// <summary>
            /// Every command is kept in order, so a test can compare the whole sequence.
            /// </summary>
            public readonly List<string> Commands = new List<string>();
            public readonly List<List<LedPattern>> PatternBatches = new List<List<LedPattern>>();

            public void Arduino(string CommandName)
            {
                if (Broken)
                    throw new System.ServiceModel.EndpointNotFoundException("no Arduino service");
                Commands.Add(CommandName);
            }

            /// <summary>
            /// The connection status follows Broken, so a broken client also reports itself as
            /// disconnected.
            /// </summary>
            public bool GetConnectionStatus() => !Broken;
            public LedStatus GetCurrentPatterns() => Status;
            /// <summary>
            /// Stores a copy, so later changes to the caller's list do not alter the recorded
            /// batch.
            /// </summary>
            public void SetLedPattern(List<LedPattern> patternList) => PatternBatches.Add(patternList.ToList());
        }

        private readonly string _dataHome;
        private readonly string _oldDataHome;
        private readonly EventAggregator _events = new EventAggregator();
        private readonly FakeLedService _led = new FakeLedService();

        public NucLedMgrTests()
        {
            // The profile folders live under the local application data folder, which Mono takes
            // from XDG_DATA_HOME.
            _oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            // A unique folder for each test instance, so profiles saved by one test are never seen
            // by another.
            _dataHome = Path.Combine(Path.GetTempPath(), "nucled-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_dataHome);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dataHome);
        }

        public void Dispose()
        {
            // Puts back the earlier value. If it was unset, the null removes the variable again.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _oldDataHome);
            Directory.Delete(_dataHome, true);
        }

        /// <summary>
        /// A manager whose one LED, the power button, has a power-state, a software and a disable
        /// indicator, and shows the power-state one.
        /// </summary>
        private SettingsManager ManagerWithPowerButton(out Led led, out FakeIndicator powerState, out FakeIndicator software)
        {
            // Building the manager already queries _led; clearing Calls at the end leaves only the
            // commands sent by the test's own steps.
            SettingsManager mgr = new SettingsManager(_events, _led, null);
            // The power-state indicator has items 0, 1, 2, 6, 7 and 8, the software indicator has
            // items 0, 1 and 2, and the disable indicator has none.
            powerState = new FakeIndicator(IndicatorType.PowerState, 0, 1, 2, 6, 7, 8);
            software = new FakeIndicator(IndicatorType.Software, 0, 1, 2);
            led = new Led(LedType.PowerButton, ColorType.RGB,
                          new List<IIndicator> { powerState, software, new FakeIndicator(IndicatorType.Disable) },
                          IndicatorType.PowerState, _led.Wmi, _events, null);
            // Assigning CurrentSettings replaces whatever discovery found with just this LED.
            mgr.CurrentSettings = new ObservableCollection<Led> { led };
            _led.Calls.Clear();
            return mgr;
        }

        [Fact]
        public void Discovery_finds_the_leds_their_colour_type_and_the_board()
        {
            _led.LedBits = new byte[] { 0x05, 0, 0 };  // power button (0) and skull (2)
            _led.ColorTypes[0] = (byte)ColorType.RGB;
            _led.ColorTypes[2] = (byte)ColorType.DualAmber;
            _led.CurrentIndicators[0] = (byte)IndicatorType.PowerState;
            _led.CurrentIndicators[2] = (byte)IndicatorType.PowerState;

            // Construction alone runs discovery and fills LedsLoaded, CurrentSettings and NucType,
            // with no further call needed.
            SettingsManager mgr = new SettingsManager(_events, _led, null);

            Assert.True(mgr.LedsLoaded);
            Assert.Equal(new List<LedType> { LedType.PowerButton, LedType.Skull }, mgr.CurrentSettings.Select(l => l.LedType).ToList());
            Assert.Equal(ColorType.DualAmber, mgr.Skull.ColorType);
            Assert.Equal(WmiNucType.Hades, mgr.NucType);
            // Each LED was asked for its indicators.
            Assert.Equal(new byte[] { 0, 2 }, _led.Sent("QueryLed").Where(p => p[0] == 2).Select(p => p[1]));
        }

        [Fact]
        public void Without_the_led_service_there_are_no_leds_and_the_board_is_unknown()
        {
            // Every Wmi call now throws. Construction must survive this and leave LedsLoaded
            // false, no LEDs and NucType Error.
            _led.Broken = true;

            SettingsManager mgr = new SettingsManager(_events, _led, null);

            Assert.False(mgr.LedsLoaded);
            Assert.Empty(mgr.CurrentSettings);
            Assert.Equal(WmiNucType.Error, mgr.NucType);
        }

        [Fact]
        public void Choosing_an_indicator_and_turning_all_off_and_on_write_the_indicators()
        {
            SettingsManager mgr = ManagerWithPowerButton(out Led led, out _, out FakeIndicator software);

            led.SelectedIndicator = software;
            // Disabling sends the Disable indicator. Re-enabling sends Software again and restores
            // the same indicator object as SelectedIndicator.
            mgr.Disabled = true;
            bool disabled = mgr.Disabled;
            mgr.Disabled = false;

            Assert.True(disabled);
            Assert.False(mgr.Disabled);
            Assert.Equal(new List<IndicatorType> { IndicatorType.Software, IndicatorType.Disable, IndicatorType.Software },
                         _led.Sent("SetIndicatorOptionLedType").Select(p => (IndicatorType)p[1]).ToList());
            Assert.All(_led.Sent("SetIndicatorOptionLedType"), p => Assert.Equal((byte)LedType.PowerButton, p[0]));
            Assert.Same(software, led.SelectedIndicator);
        }

        [Fact]
        public void Brightness_behaviour_and_frequency_go_to_the_selected_power_state()
        {
            ManagerWithPowerButton(out Led led, out _, out _);

            // With s3 selected, the next three sets write brightness, behaviour and frequency to
            // items 6, 7 and 8 in turn. Each write is one SetValueIndicatorOptionLedType call, and
            // its last byte is the new value.
            led.SelectedPowerState = PowerStateOptions.s3;
            led.Brightness = 40;
            led.Behavior = 2;
            led.Frequency = 7;

            Assert.Equal(new[] { new byte[] { 0, 0, 6, 40 }, new byte[] { 0, 0, 7, 2 }, new byte[] { 0, 0, 8, 7 } },
                         _led.Sent("SetValueIndicatorOptionLedType"));
            Assert.Equal(40, led.Brightness);
        }

        [Fact]
        public void A_saved_profile_is_read_back_and_applied_and_kept_as_bios_default()
        {
            SettingsManager mgr = ManagerWithPowerButton(out Led led, out _, out FakeIndicator software);
            led.SelectedIndicator = software;
            led.Brightness = 30;
            // Wait lets the save finish before a second manager looks for the profile.
            mgr.SaveProfile(new LedProfile("Evening", mgr.CurrentSettings), true).Wait();

            // A second manager with new indicator objects stands in for a restart, so the profile
            // must be matched to indicators it has never seen.
            SettingsManager restarted = ManagerWithPowerButton(out Led led2, out _, out FakeIndicator software2);
            LedProfile saved = restarted.GetProfileByName("Evening");
            // Applying the profile maps the saved indicator onto software2 and writes brightness
            // 30 as the bytes 0, 4, 0, 30. The last AppNotify sent carries 1, 0, 0, 0.
            restarted.CurrentProfile = saved;

            Assert.NotNull(saved);
            Assert.Same(software2, led2.SelectedIndicator);
            Assert.Equal(30, led2.Brightness);
            Assert.Contains(_led.Sent("SetValueIndicatorOptionLedType"), p => p.SequenceEqual(new byte[] { 0, 4, 0, 30 }));
            Assert.Equal(new byte[] { 1, 0, 0, 0 }, _led.Sent("AppNotify").Last());
        }

        [Fact]
        public void An_imported_profile_is_renamed_and_deleted_profiles_lose_their_files()
        {
            SettingsManager mgr = ManagerWithPowerButton(out _, out _, out _);
            string exported = Path.Combine(_dataHome, "exported.json");
            // A profile named Day with one LED, which holds one control item of value 80.
            File.WriteAllText(exported, "{\"Name\":\"Day\",\"Leds\":[{\"LedType\":0,\"IndicatorType\":4,\"ControlItems\":[{\"Index\":0,\"Value\":80,\"Supported\":true}]}]}");

            // The second argument replaces the name in the file, so the profile is stored and
            // looked up as Morning.
            mgr.ProcessJsonFile(exported, "Morning");
            LedProfile imported = mgr.GetProfileByName("Morning");
            // Single fails unless exactly one Morning.json exists anywhere under the data folder.
            string importedFile = Directory.GetFiles(_dataHome, "Morning.json", SearchOption.AllDirectories).Single();
            mgr.RemoveProfiles(new List<string> { "Morning" });

            Assert.Equal(80, imported.Leds.Single().ControlItems.Single().Value);
            Assert.False(File.Exists(importedFile));
            Assert.Null(mgr.GetProfileByName("Morning"));
        }

        private FakeArduinoClient BoardShowing(ArduinoPatternType skullPattern)
        {
            FakeArduinoClient client = new FakeArduinoClient();
            // The board reports two zones: the skull with the given pattern, and bottom-left with
            // Solid.
            client.Status.Patterns = new[]
            {
                new LedPattern { Zone = (byte)MonsterCoveZone.Skull, Pattern = (byte)skullPattern },
                new LedPattern { Zone = (byte)MonsterCoveZone.BottomLeft, Pattern = (byte)ArduinoPatternType.Solid }
            };
            return client;
        }

        private ArduinoPatternManager PatternManager(FakeArduinoClient client)
        {
            // The pattern manager reaches the client only through a SerialDeviceClient that shares
            // the test's event aggregator.
            return new ArduinoPatternManager(_events, new SerialDeviceClient(client, _events), null);
        }

        [Fact]
        public void Arduino_zones_come_from_the_board_and_turn_off_and_on()
        {
            FakeArduinoClient client = BoardShowing(ArduinoPatternType.Breathing);
            ArduinoPatternManager mgr = PatternManager(client);

            // The expected command list has Connect first, then DisableAll and EnableAll from
            // these two sets.
            mgr.On = false;
            mgr.On = true;

            Assert.Equal(ArduinoNucType.Beast, mgr.NucType);
            Assert.Equal(ArduinoPatternType.Breathing, mgr.ArduinoZones.Single(z => z.Zone == MonsterCoveZone.Skull).SelectedPattern);
            Assert.Equal(new[] { "Connect", "DisableAll", "EnableAll" }, client.Commands);
            Assert.True(mgr.On);
        }

        [Fact]
        public void A_zone_pattern_is_sent_and_a_revert_sends_the_board_pattern_back()
        {
            FakeArduinoClient client = BoardShowing(ArduinoPatternType.Breathing);
            ArduinoPatternManager mgr = PatternManager(client);
            ArduinoLedData skull = mgr.ArduinoZones.Single(z => z.Zone == MonsterCoveZone.Skull);

            // The new pattern goes out as a batch holding only the skull, without SetOnly.
            // ApplyPrevious then sends a batch whose skull entry is the board's Breathing, and the
            // zone's SelectedPattern returns to Breathing.
            skull.SelectedPattern = ArduinoPatternType.Strobing;
            mgr.ApplyPrevious();

            LedPattern sent = client.PatternBatches[0].Single();
            Assert.Equal((byte)MonsterCoveZone.Skull, sent.Zone);
            Assert.Equal((byte)ArduinoPatternType.Strobing, sent.Pattern);
            Assert.False(sent.SetOnly);
            Assert.Equal((byte)ArduinoPatternType.Breathing, client.PatternBatches[1].Single(p => p.Zone == (byte)MonsterCoveZone.Skull).Pattern);
            Assert.Equal(ArduinoPatternType.Breathing, skull.SelectedPattern);
        }

        [Fact]
        public void Without_the_arduino_service_the_board_is_unknown()
        {
            FakeArduinoClient client = BoardShowing(ArduinoPatternType.Solid);
            // The client now throws on every command and reports no connection, so the manager
            // cannot identify the board and reports NucType Error.
            client.Broken = true;

            Assert.Equal(ArduinoNucType.Error, PatternManager(client).NucType);
        }
    }
}
