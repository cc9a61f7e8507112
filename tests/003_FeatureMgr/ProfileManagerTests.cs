/*
 * Checks that ProfileManager keeps a feature setting published on SaveFeatureSettingsEvent in the
 * selected profile, publishes it back on ApplyFeatureSettingsEvent, and applies it again after a
 * second manager loads the saved profiles. Every manager comes from NewManager, which announces
 * the LedSettings type only after construction. The instance's _applied list records everything
 * applied on the shared aggregator. The static constructor points HOME at a temporary folder
 * before any test runs, and the collection keeps these tests from running beside others.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using FeatureMgr.Models;
using Infrastructure.Events;
using Infrastructure.Models;
using Infrastructure.Models.FeatureMgr;
using Infrastructure.Utilities;
using Prism.Events;
using Prism.Logging;
using Xunit;

namespace Tests.FeatureMgr
{
    // Runs alone: other tests repoint the local application data folder for a while.
    [CollectionDefinition(nameof(ProfileManagerTests), DisableParallelization = true)]
    public class ProfileManagerTestsCollection
    {
    }

    [Collection(nameof(ProfileManagerTests))]
    public class ProfileManagerTests
    {
        /// <summary>
        /// Runs once before the first instance, so HOME is already changed when any manager or
        /// settings object is created.
        /// </summary>
        static ProfileManagerTests()
        {
            // Settings go to $HOME/Settings and profiles under $HOME/.local/share under Mono; keep
            // them out of the real home.
            string home = Path.Combine(Path.GetTempPath(), "nss-tests-home");
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
        }

        /// <summary>
        /// A settings type made for these tests; Brightness is a data member so the reloaded copy
        /// can be compared by value.
        /// </summary>
        [DataContract]
        public class LedSettings : FeatureSettings
        {
            public LedSettings() { }
            public LedSettings(FeatureType type, int brightness) : base(type) { Brightness = brightness; }

            [DataMember]
            public int Brightness { get; set; }
        }

        private class NullLogger : ILoggerFacade
        {
            public void Log(string message, Category category, Priority priority) { }
        }

        /// <summary>
        /// xUnit makes a new instance for each test, so each test starts with its own aggregator
        /// and an empty list.
        /// </summary>
        private readonly EventAggregator _events = new EventAggregator();
        private readonly List<FeatureSettings> _applied = new List<FeatureSettings>();

        public ProfileManagerTests()
        {
            ApplicationSaving.CreateDir();
            _events.GetEvent<ApplyFeatureSettingsEvent>().Subscribe(_applied.Add);
        }

        private ProfileManager NewManager(IEventAggregator events)
        {
            var manager = new ProfileManager(events, new NullLogger(), new UserSettingsManager());
            // Published after the constructor returns, so the manager must already be subscribed
            // when the type is announced.
            events.GetEvent<FeatureProfileTypeEvent>().Publish(typeof(LedSettings));
            return manager;
        }

        [Fact]
        public void Saved_setting_is_applied_now_and_again_when_the_profiles_are_loaded_next_time()
        {
            // A new name on each run keeps profiles left in the shared temporary home from
            // clashing.
            string name = "Profile-" + Guid.NewGuid();
            var manager = NewManager(_events);
            manager.AddNewProfile(name);
            Assert.True(manager.SelectProfileByName(name));

            _events.GetEvent<SaveFeatureSettingsEvent>().Publish(new LedSettings(FeatureType.ChassisLed, 70));

            Assert.Equal(70, ((LedSettings)_applied.Single()).Brightness);

            // A separate aggregator and list keep anything the first manager publishes from
            // reaching the second one.
            var nextEvents = new EventAggregator();
            var nextApplied = new List<FeatureSettings>();
            nextEvents.GetEvent<ApplyFeatureSettingsEvent>().Subscribe(nextApplied.Add);
            var next = NewManager(nextEvents);
            next.LoadSavedProfiles();

            Assert.Equal(name, next.SelectedProfile.ProfileName);
            Assert.Contains(name, next.GetProfileNames());
            var restored = Assert.IsType<LedSettings>(nextApplied.Single());
            Assert.Equal(Tuple.Create(FeatureType.ChassisLed, 70), Tuple.Create(restored.Type, restored.Brightness));
        }

        [Fact]
        public void A_second_setting_of_the_same_feature_replaces_the_first_in_place()
        {
            string name = "Profile-" + Guid.NewGuid();
            var manager = NewManager(_events);
            manager.AddNewProfile(name);
            manager.SelectProfileByName(name);
            var save = _events.GetEvent<SaveFeatureSettingsEvent>();

            save.Publish(new LedSettings(FeatureType.ChassisLed, 10));
            save.Publish(new LedSettings(FeatureType.KeyboardLedSingleColor, 20));
            _applied.Clear();
            save.Publish(new LedSettings(FeatureType.ChassisLed, 30));

            // One save applies the whole profile again: ChassisLed at 30 keeps its first slot
            // ahead of the keyboard setting at 20, so the list is 30, 20 rather than 20, 30.
            Assert.Equal(new[] { 30, 20 }, _applied.Cast<LedSettings>().Select(s => s.Brightness));
        }
    }
}
