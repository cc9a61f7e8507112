using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Infrastructure.Models;
using PeripheralSettingsMgr.Events;
using PeripheralSettingsMgr.Models;
using PeripheralSettingsMgr.Models.DisplayModes;
using Prism.Events;
using Xunit;

namespace Tests.PeripheralSettingsMgr
{
    /// <summary>
    /// The tests below run alone, since they point the local application data folder (where the
    /// profiles file goes) at a folder of their own.
    /// </summary>
    [CollectionDefinition(nameof(DisplaySettingsManagerTests), DisableParallelization = true)]
    public class DisplaySettingsManagerTestsCollection
    {
    }

    /// <summary>
    /// The display profile manager: profiles load at start from DisplayModeProfiles.json and are
    /// saved when the manager is finalized. Its start-up names the default profiles through WPF's
    /// Application resources, which Mono does not have; so each manager is built under a context
    /// that takes the start-up's failure posted to it (as the UI thread would): start-up stops at
    /// that step, after the saved profiles are loaded and the selected one is made current. Every
    /// test starts from a saved file.
    /// </summary>
    [Collection(nameof(DisplaySettingsManagerTests))]
    public class DisplaySettingsManagerTests : IDisposable
    {
        private static readonly string DataHome = Path.Combine(Path.GetTempPath(), "displaysettings-tests-" + Guid.NewGuid().ToString("N"));
        private readonly string _oldDataHome;
        private readonly string _path;

        public DisplaySettingsManagerTests()
        {
            // Mono takes the local application data folder from XDG_DATA_HOME.
            _oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
            _path = (string)typeof(DisplaySettingsManager).GetField("PROFILES_PATH", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            File.Delete(_path);
        }

        public void Dispose()
        {
            File.Delete(_path);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _oldDataHome);
        }

        /// <summary>Stands for the UI thread: runs what is posted to it, and notes that start-up has ended.</summary>
        private sealed class UiThread : SynchronizationContext
        {
            public readonly ManualResetEventSlim StartUpEnded = new ManualResetEventSlim();

            public override void Post(SendOrPostCallback d, object state)
            {
                try { d(state); }
                catch (Exception) { StartUpEnded.Set(); }
            }
        }

        /// <summary>Stands for a busy UI thread: what is posted to it does not run.</summary>
        private sealed class BusyUiThread : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state)
            {
            }
        }

        private static DisplaySettingsManager Start(IEventAggregator events = null)
        {
            var ui = new UiThread();
            SynchronizationContext old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(ui);
            try
            {
                var manager = new DisplaySettingsManager(events ?? new EventAggregator(), new SeltezaDebugLogger());
                // Saving is left to RunAndSave, so no manager writes the file at a later collection.
                GC.SuppressFinalize(manager);
                Assert.True(ui.StartUpEnded.Wait(TimeSpan.FromSeconds(10)));
                return manager;
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(old);
            }
        }

        /// <summary>
        /// A manager used by the action and then finalized, which saves its profiles. The test runs
        /// the finalizer's step itself: when the garbage collector runs it is not up to the test.
        /// </summary>
        private static void RunAndSave(Action<DisplaySettingsManager, IEventAggregator> use)
        {
            var events = new EventAggregator();
            var manager = Start(events);
            use(manager, events);
            typeof(DisplaySettingsManager).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);
        }

        /// <summary>Reports the monitors found, as the monitor discovery does.</summary>
        private static void Found(IEventAggregator events, params MonitorSetting[] monitors)
        {
            var group = new MonitorGroup(null, new EventAggregator());
            group.Monitors.AddRange(monitors);
            events.GetEvent<MonitorStatusQueryCompleteEvent>().Publish(group);
        }

        private static MonitorSetting Monitor(string name, double brightness)
        {
            var capabilities = new MonitorCapabilities { BrightnessSupported = true, ContrastSupported = true };
            return new MonitorSetting(name, capabilities, new DisplaySetting(capabilities, brightness, 50,
                ColorTemperatureType.MC_COLOR_TEMPERATURE_6500K, 255, 255, 255));
        }

        private void Save(params DisplayModeProfile[] profiles)
        {
            SeltezaJsonSerializer.Serialize(new ObservableCollection<DisplayModeProfile>(profiles), _path);
        }

        private static DisplayModeProfile Profile(string name, bool selected, params MonitorSetting[] monitors)
        {
            return new DisplayModeProfile(monitors.ToList(), null, name, false) { Selected = selected };
        }

        [Fact]
        public void Added_renamed_and_removed_profiles_are_saved_and_loaded()
        {
            Save(Profile("Home", true));

            RunAndSave((m, events) =>
            {
                m.AddProfile("Work", null);
                m.AddProfile("Copy", m.GetProfileByName("Home"));
                m.UpdateProfileName("Work", "Office");
                m.UpdateProfileName("", "Games");
                m.RemoveProfiles(new List<string> { "Copy" });
            });

            Assert.Equal(new[] { "Home", "Office", "Games" }, Start().Profiles.Select(p => p.Name));
        }

        [Fact]
        public void Profiles_are_loaded_when_the_constructor_returns()
        {
            Save(Profile("Home", true));
            SynchronizationContext old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new BusyUiThread());
            try
            {
                var manager = new DisplaySettingsManager(new EventAggregator(), new SeltezaDebugLogger());
                GC.SuppressFinalize(manager);
                manager.AddProfile("Work", null);

                Assert.Equal(new[] { "Home", "Work" }, manager.Profiles.Select(p => p.Name));
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(old);
            }
        }

        [Fact]
        public void Removing_the_current_profile_makes_the_default_current()
        {
            Save(Profile("Home", true), Profile("Work", false));
            var manager = Start();
            manager._default = new DisplayModeProfile(new List<MonitorSetting>(), null, "Default", true);

            manager.RemoveProfiles(new List<string> { "Home" });

            Assert.Same(manager._default, manager.CurrentProfile);
        }

        [Fact]
        public void Selected_profile_is_applied_and_current_at_the_next_start()
        {
            var work = Profile("Work", false, Monitor("M1", 50));
            work.Monitors[0].DcSettings.Brightness = 20;
            Save(Profile("Home", true, Monitor("M1", 50)), work);
            var monitor = Monitor("M1", 50);

            RunAndSave((m, events) =>
            {
                Found(events, monitor);
                m.UpdateCurrentProfile(m.GetProfileByName("Work"));
            });

            Assert.Equal(20.0, monitor.GetDisplaySetting().Brightness);
            Assert.Equal("Work", Start().CurrentProfile.Name);
        }

        /// <summary>
        /// Saved AC and DC settings reach the monitor once it is found: the AC ones on mains, the
        /// DC ones on battery.
        /// </summary>
        [Fact]
        public void Saved_settings_are_applied_per_power_source()
        {
            var home = Profile("Home", true, Monitor("M1", 50));
            home.Monitors[0].AcSettings.Brightness = 80;
            home.Monitors[0].DcSettings.Brightness = 30;
            Save(home);
            var events = new EventAggregator();
            var manager = Start(events);
            var monitor = Monitor("M1", 50);
            Found(events, monitor);

            manager.CurrentProfile.ApplySettings(true);
            double ac = monitor.GetDisplaySetting().Brightness;
            manager.CurrentProfile.ApplySettings(false);

            Assert.Equal(new[] { 80.0, 30.0 }, new[] { ac, monitor.GetDisplaySetting().Brightness });
        }

        /// <summary>
        /// Reset puts back the settings the profile had when it was selected; reset to default
        /// gives it the default settings (what the monitor showed at start). Both are applied.
        /// </summary>
        [Fact]
        public void Reset_restores_the_selected_settings_and_then_the_defaults()
        {
            var home = Profile("Home", true, Monitor("M1", 50));
            home.Monitors[0].DcSettings.Brightness = 40;
            Save(home);
            var events = new EventAggregator();
            var manager = Start(events);
            var monitor = Monitor("M1", 50);
            Found(events, monitor);
            manager._default = new DisplayModeProfile(new List<MonitorSetting> { monitor }, null, "Default", true);
            manager.CurrentProfile.Monitors[0].DcSettings.Brightness = 10;

            DisplaySetting reset = manager.ResetSettings().Monitors[0].DcSettings;
            double onMonitor = monitor.GetDisplaySetting().Brightness;
            manager.ResetDefaultSettings();

            Assert.Equal(new[] { 40.0, 50.0 }, new[] { onMonitor, monitor.GetDisplaySetting().Brightness });
            // Capabilities are not saved; the reset copy has them from the monitor found.
            Assert.True(reset.BrightnessSupported);
            Assert.Equal(50.0, manager.GetProfileByName("Home").Monitors[0].DcSettings.Brightness);
        }
    }
}
