/*
 * Runs MobilePerformanceSettings against a fake service seeded with three profiles and a Balanced
 * state with passive cooling on. The tests check both the calls it makes and the settings files it
 * writes. The static constructor moves the home to a temporary folder, and each instance deletes
 * the three settings folders so saved state cannot carry over between tests. Start builds the
 * settings with a runner that calls each action at once and asserts that start-up raised no error.
 * By default it also clears the recorded calls, so each test sees only what its own steps send.
 * Service notifications are simulated by publishing on the shared EventAggregator.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Infrastructure.Models;
using MobilePerformanceMgr.Models;
using Prism.Events;
using Prism.Logging;
using VelnoNo.Events;
using VelnoNo.NorrevanService;
using Xunit;

namespace Tests.Mobile
{
    /// <summary>
    /// The performance profiles of 014 through MobilePerformanceSettings (the WPF-free part of the
    /// MobilePerformanceSettingsMgr card) against a fake Norrevan service. The card itself derives
    /// from CustomizationMgr's BaseSummaryViewModel (a WPF BitmapSource), and the tray menu texts
    /// come from the WPF application resources, so neither runs under Mono; the tray entries'
    /// handler is run directly.
    /// </summary>
    public class MobilePerformanceTests
    {
        private readonly ContractFake<INorrevanService> _service = new ContractFake<INorrevanService>();
        private readonly EventAggregator _events = new EventAggregator();

        static MobilePerformanceTests()
        {
            TestHome.Use();
        }

        public MobilePerformanceTests()
        {
            foreach (string folder in new[] { StateModel.SETTINGS_DIRECTORY, PCMSettings.PCM_SETTINGS_DIRECTORY, GamingPowerSaverModeSetting.GAMING_POWER_SAVOR_MODE_SETTING_DIRECTORY })
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            // Performance uses modes 1 and 2, Balanced 2 and 2, and BatterySaver 3 and 3. AC and
            // DC are the same in each profile.
            _service.Returns["GetCurrentProfiles"] = new[] { Profile(ProfileIndex.Performance, 1, 2), Profile(ProfileIndex.Balanced, 2, 2), Profile(ProfileIndex.BatterySaver, 3, 3) };
            _service.Returns["GetCurrentState"] = new PerformanceState { SelectedProfileIndex = ProfileIndex.Balanced, PassiveCooling = true };
        }

        /// <summary>
        /// The CPU mode is also used as the dGPU mode on both sides.
        /// </summary>
        private static PerformanceProfile Profile(ProfileIndex index, int cpu, int fan) => new PerformanceProfile
        {
            Index = index,
            Ac = new PerformanceMode { CpuMode = cpu, DGpuMode = cpu, FanMode = fan },
            Dc = new PerformanceMode { CpuMode = cpu, DGpuMode = cpu, FanMode = fan },
        };

        private MobilePerformanceSettings Start(bool clearCalls = true)
        {
            // The last argument runs each action inline, so work handed to the runner is done
            // before the constructor returns.
            var settings = new MobilePerformanceSettings(_service.Object, _events, new ContractFake<ILoggerFacade>().Object,
                MobilePerformanceTuningCustomSettings.GetDefaultSettingsAlderCounty(), false, action => action());
            Assert.False(settings.ErrorMessage);
            // Start-up calls are kept only when a test asks for them, as the first test does to
            // see SetPowerPlan.
            if (clearCalls) _service.Calls.Clear();
            return settings;
        }

        /// <summary>
        /// Enumerable.Last throws when the member was never called, so a missing call fails the
        /// test.
        /// </summary>
        private object[] Last(string name) => _service.CallsTo(name).Last();

        [Fact]
        public void Start_up_writes_every_profile_file_and_sets_the_power_plan_of_the_selected_profile()
        {
            var settings = Start(clearCalls: false);

            Assert.Equal(ProfileIndex.Balanced, settings.SelectedProfile.Index);
            // The selected Balanced profile is expected to set the Balance power plan.
            Assert.Equal(PowerPlanMode.Balance, Last("SetPowerPlan")[0]);
            foreach (ProfileIndex index in new[] { ProfileIndex.Performance, ProfileIndex.Balanced, ProfileIndex.BatterySaver })
                Assert.Equal(index, StateModel.GetPreviousState(index.ToString()).Index);
        }

        [Fact]
        public void Selecting_a_profile_sends_and_applies_it_and_shows_the_osd()
        {
            var settings = Start();
            var osd = new List<KeyValuePair<OsdType, int>>();
            _events.GetEvent<OsdNotificationEvent>().Subscribe(osd.Add);
            // Marks the OSD as enabled first, so the selection below can raise the single OSD
            // notification the test expects.
            _events.GetEvent<OsdEnabledEvent>().Publish(true);

            settings.SelectedProfile = settings.CurrentProfiles.Single(p => p.Index == ProfileIndex.Performance);

            Assert.Equal(ProfileIndex.Performance, Last("UpdateProfile")[0]);
            Assert.Equal(ProfileIndex.Performance, Last("ApplyProfile")[0]);
            // The OSD value for Performance is 1.
            Assert.Equal(new KeyValuePair<OsdType, int>(OsdType.PerformanceMode, 1), osd.Single());
        }

        [Fact]
        public void Editing_a_profile_follows_the_mode_rules_sends_and_saves_it()
        {
            var settings = Start();
            PerformanceProfile profile = settings.CurrentProfiles.Single(p => p.Index == ProfileIndex.Performance);
            // Trace: AC with CPU 1 and fan 3 is sent as fan 1, while DC with CPU 2 and fan 3 keeps
            // fan 3. On both sides the dGPU mode is sent equal to the CPU mode.
            profile.Ac.CpuMode = 1;
            profile.Ac.FanMode = 3;
            profile.Dc.CpuMode = 2;
            profile.Dc.FanMode = 3;

            settings.UpdateProfiles.Execute(profile);

            object[] sent = Last("UpdateProfile");
            Assert.Equal(ProfileIndex.Performance, sent[0]);
            var ac = (PerformanceMode)sent[1];
            var dc = (PerformanceMode)sent[2];
            Assert.Equal((1, 1, 1), (ac.CpuMode, ac.DGpuMode, ac.FanMode));
            Assert.Equal((2, 2, 3), (dc.CpuMode, dc.DGpuMode, dc.FanMode));
            // The saved file holds the sent AC fan 1, not the edited 3.
            Assert.Equal(1, StateModel.GetPreviousState("Performance").Ac.FanMode);
        }

        [Fact]
        public void Toggles_are_sent_to_the_service_and_saved()
        {
            var settings = Start();

            // Turning passive cooling off goes out as DisablePassiveCoolingMode(true).
            settings.PassiveCoolingMode = false;
            settings.BenchmarkMode = true;
            settings.GamingPowerSaverMode = true;

            Assert.Equal(true, Last("DisablePassiveCoolingMode")[0]);
            Assert.Equal(true, Last("ApplyBenchmarkMode")[0]);
            Assert.Equal(true, Last("SetGamingPowerSaverMode")[0]);
            Assert.False(PCMSettings.GetPreviousPCMState());
            Assert.True(GamingPowerSaverModeSetting.GetPreviousState());
        }

        [Fact]
        public void Restore_defaults_sends_the_default_profiles_and_modes_that_differ()
        {
            // Every part of this state differs from the defaults, so each mode is expected to be
            // sent back.
            _service.Returns["GetCurrentState"] = new PerformanceState
            {
                SelectedProfileIndex = ProfileIndex.Performance, PassiveCooling = false, BenchmarkMode = true, GamingPowerSaverMode = true
            };
            var settings = Start();

            // Of the seeded profiles, only Performance (fan 2 against a default of 1) differs from
            // its default. So it is the only profile sent, while Balanced 2/2 and BatterySaver 3/3
            // are not.
            settings.RestoreDefaultCommand.Execute();

            // The defaults: profile modes 1/2/3 with fans 1/2/3, Balanced selected, passive cooling
            // on, benchmark and gaming power saver off.
            Assert.Equal(new[] { ProfileIndex.Performance }, _service.CallsTo("UpdateProfile").Select(c => (ProfileIndex)c[0]).ToArray());
            Assert.Equal(ProfileIndex.Balanced, Last("ApplyProfile")[0]);
            Assert.Equal(false, Last("DisablePassiveCoolingMode")[0]);
            Assert.Equal(false, Last("ApplyBenchmarkMode")[0]);
            Assert.Equal(false, Last("SetGamingPowerSaverMode")[0]);
            Assert.Equal(ProfileIndex.Balanced, settings.SelectedProfile.Index);
            // The restored selection is also saved as the previous index.
            Assert.Equal(ProfileIndex.Balanced, StateModel.GetPreviousIndex());
        }

        [Fact]
        public void Profiles_pushed_by_the_service_are_kept()
        {
            var settings = Start();
            PerformanceProfile held = settings.CurrentProfiles.Single(p => p.Index == ProfileIndex.BatterySaver);
            PerformanceProfile pushed = Profile(ProfileIndex.BatterySaver, 3, 3);
            // The pushed profile differs from the held one only in DC fan, which goes from 3 to 2.
            pushed.Dc.FanMode = 2;

            _events.GetEvent<ProfileSettingEvent>().Publish(pushed);

            Assert.Equal(2, settings.CurrentProfiles.Single(p => p.Index == ProfileIndex.BatterySaver).Dc.FanMode);
            // The held object is updated in place rather than replaced, so existing references see
            // the new values.
            Assert.Same(held, settings.CurrentProfiles.Single(p => p.Index == ProfileIndex.BatterySaver));
        }

        [Fact]
        public void Profile_and_mode_changes_reported_by_the_service_are_followed_and_saved()
        {
            var settings = Start();

            // Simulates the service reporting a new profile and passive cooling.
            _events.GetEvent<CurrentPerformanceProfileEvent>().Publish(ProfileIndex.BatterySaver);
            _events.GetEvent<PassiveCoolingEvent>().Publish(true);

            Assert.Equal(ProfileIndex.BatterySaver, settings.SelectedProfile.Index);
            Assert.Equal(ProfileIndex.BatterySaver, StateModel.GetPreviousIndex());
            // A profile change reported by the service is followed and saved but not sent back as
            // ApplyProfile.
            Assert.Empty(_service.CallsTo("ApplyProfile"));
            // A passive cooling event of true shows the mode as off and is saved as off.
            Assert.False(settings.PassiveCoolingMode);
            Assert.False(PCMSettings.GetPreviousPCMState());
        }

        [Fact]
        public void A_tray_preset_switches_to_its_profile_on_the_service()
        {
            var settings = Start();
            // GetMethod returns null if the method is renamed, and the Invoke below then throws a
            // NullReferenceException.
            MethodInfo trayHandler = typeof(MobilePerformanceSettings).GetMethod("SwitchProfiles",
                BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(ProfileIndex) }, null);

            trayHandler.Invoke(settings, new object[] { ProfileIndex.Performance });

            Assert.Equal(ProfileIndex.Performance, settings.SelectedProfile.Index);
            // The tray preset selects Performance and applies it through ApplyProfile.
            Assert.Equal(ProfileIndex.Performance, Last("ApplyProfile")[0]);
        }
    }
}
