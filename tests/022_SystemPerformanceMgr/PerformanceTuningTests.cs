/*
 * These tests call the static PerformanceTuningSdk methods with a ContractFake proxy of
 * IPerformanceTuningClient and then read the fake's recorded calls by method name. Whether a mode
 * is applied by name or sent as limits depends on whether its name equals the custom name passed
 * in. Selection tests check both the returned index and the IsSelected flag. Tray tests check
 * which presets become menu entries and which name their handler passes on.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using MelbeLio.PerformanceTuning.Interface;
using MelbeLio.PerformanceTuningService;
using SystemPerformanceMgr.Models;
using Tests.Mobile;
using Xunit;

namespace Tests.SystemPerformanceMgr
{
    /// <summary>
    /// The CPU power mode decisions of 022 (PerformanceTuningSdk, which SeltezaPerformanceModeManager
    /// calls with the localised "Custom" name) against a fake PerformanceTuning client. The manager
    /// itself holds a WPF DoubleCollection and the view model WPF sliders, so neither loads under
    /// Mono; their fan mode calls pass straight to the client and are checked by
    /// reading.
    /// </summary>
    public class PerformanceTuningTests
    {
        private const string Custom = "Custom";
        /// <summary>
        /// xunit builds a new class instance for each fact, so every test starts with an empty call
        /// record.
        /// </summary>
        private readonly ContractFake<IPerformanceTuningClient> _client = new ContractFake<IPerformanceTuningClient>();

        private static PowerProfile Mode(string name, byte pl1, byte pl2, byte tau) =>
            new PowerProfile { Name = name, PL1 = pl1, PL2 = pl2, Tau = tau };

        [Fact]
        public void A_preset_is_applied_by_name()
        {
            PerformanceTuningSdk.ApplyPowerMode(_client.Object, Mode("MAX PERFORMANCE", 65, 90, 28), Custom);

            Assert.Equal("MAX PERFORMANCE", _client.CallsTo("ApplyBiosPowerProfile").Single()[0]);
            Assert.Empty(_client.CallsTo("SetCustomPowerSetting"));
        }

        [Fact]
        public void The_custom_profile_is_sent_as_its_power_limits()
        {
            PerformanceTuningSdk.ApplyPowerMode(_client.Object, Mode(Custom, 40, 60, 56), Custom);

            // Single fails the test unless exactly one call was recorded, and [0] is that call's
            // first argument.
            var sent = (PowerSetting)_client.CallsTo("SetCustomPowerSetting").Single()[0];
            Assert.Equal((40, 60, 56), (sent.PL1, sent.PL2, sent.Tau));
            Assert.Empty(_client.CallsTo("ApplyBiosPowerProfile"));
        }

        [Fact]
        public void The_current_mode_is_marked_in_the_list_itself()
        {
            var modes = new ObservableCollection<PowerProfile> { Mode("BALANCED", 28, 45, 28), Mode("MAX PERFORMANCE", 65, 90, 28), Mode(Custom, 28, 45, 28) };

            // With no saved mode, the result depends on the read setting 65/90/28, which only the
            // entry at index 1 carries.
            int fromBios = PerformanceTuningSdk.SelectCurrentPowerMode(modes, null, new PowerSetting { PL1 = 65, PL2 = 90, Tau = 28 });
            Assert.Equal(1, fromBios);
            Assert.True(modes[1].IsSelected);
        }

        [Fact]
        public void A_saved_name_wins_over_an_earlier_profile_with_the_same_limits()
        {
            var modes = new ObservableCollection<PowerProfile> { Mode("BALANCED", 28, 45, 28), Mode(Custom, 28, 45, 28) };

            // BALANCED at index 0 has the same 28/45/28 limits, so the expected index 1 can only
            // come from the saved Custom name.
            Assert.Equal(1, PerformanceTuningSdk.SelectCurrentPowerMode(modes, Mode(Custom, 28, 45, 28), default(PowerSetting)));
        }

        [Fact]
        public void Tray_presets_leave_out_custom_and_switch_by_name()
        {
            var switched = new List<string>();
            var modes = new[] { Mode("BALANCED", 28, 45, 28), Mode("MAX PERFORMANCE", 65, 90, 28), Mode(Custom, 1, 1, 1) };

            var items = PerformanceTuningSdk.TrayMenuItems(modes, Custom, name => "Switch to " + name, switched.Add);
            // The handler is invoked with null sender and arguments, and it should record the
            // preset's name.
            items["Switch to MAX PERFORMANCE"](null, null);

            Assert.Equal(new[] { "Switch to BALANCED", "Switch to MAX PERFORMANCE" }, items.Keys.ToArray());
            Assert.Equal(new[] { "MAX PERFORMANCE" }, switched.ToArray());
        }
    }
}
