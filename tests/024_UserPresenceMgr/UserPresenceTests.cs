using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ContextSensingClient;
using Infrastructure.Models;
using Prism.Events;
using UserPresenceMgr.Events;
using UserPresenceMgr.Models;
using Xunit;

namespace Tests.UserPresenceMgr
{
    /// <summary>
    /// The user-presence manager and its three feature models against the presence-sensing client
    /// stand-in, which keeps what it is given for the whole process, as the service would. A second
    /// manager built afterwards is a restart: its start-up fetch reads what the first one sent.
    /// The cards' view models derive from CustomizationMgr's WPF-holding bases and cannot be loaded
    /// under Mono.
    /// </summary>
    public class UserPresenceTests
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        /// <summary>A manager with the replies to its own requests counted per feature.</summary>
        private sealed class Started
        {
            public readonly UserPresenceManager Manager;
            private readonly List<FeatureType> _replies = new List<FeatureType>();

            public Started()
            {
                var events = new EventAggregator();
                events.GetEvent<UserPresenceSettingUpdatedEvent>().Subscribe(OnReply, true);
                Manager = new UserPresenceManager(events, new SeltezaDebugLogger());
                // The start-up fetch: one reply for each of lock, wake and no-lock-on-presence.
                WaitFor(() => _replies.Count(t => t != FeatureType.App) >= 3);
            }

            private void OnReply(FeatureType type)
            {
                lock (_replies) { _replies.Add(type); Monitor.PulseAll(_replies); }
            }

            private void WaitFor(Func<bool> done)
            {
                lock (_replies)
                {
                    while (!done())
                        Assert.True(Monitor.Wait(_replies, Timeout), "no reply from the service");
                }
            }

            /// <summary>Runs a change and waits for the read-back of its feature.</summary>
            public void Change(FeatureType type, Action change)
            {
                int before;
                lock (_replies) before = _replies.Count(t => t == type);
                change();
                WaitFor(() => _replies.Count(t => t == type) > before);
            }
        }

        [Fact]
        public void Features_are_switched_on_and_off_at_the_service()
        {
            var first = new Started().Manager;
            first.LockFeatures.WalEnabled = true;
            first.WakeFeatures.WoaEnabled = true;
            first.NoLockOnPresenceFeatures.NlopEnabled = true;
            var on = new Started().Manager;
            Assert.Equal(new[] { true, true, true },
                new[] { on.LockFeatures.WalEnabled, on.WakeFeatures.WoaEnabled, on.NoLockOnPresenceFeatures.NlopEnabled });

            on.LockFeatures.WalEnabled = false;
            on.WakeFeatures.WoaEnabled = false;
            on.NoLockOnPresenceFeatures.NlopEnabled = false;
            var off = new Started().Manager;
            Assert.Equal(new[] { false, false, false },
                new[] { off.LockFeatures.WalEnabled, off.WakeFeatures.WoaEnabled, off.NoLockOnPresenceFeatures.NlopEnabled });
        }

        /// <summary>Each change is sent, then the feature is read back into the bound model.</summary>
        [Fact]
        public void Changed_options_are_read_back_from_the_service()
        {
            var started = new Started();
            var m = started.Manager;

            started.Change(FeatureType.Lock, () => m.LockFeatures.NotPresentDimTarget = 35);
            started.Change(FeatureType.WoA, () => m.WakeFeatures.LowBatteryRemainingPercentageLimit = 15);
            started.Change(FeatureType.NLoP, () => m.NoLockOnPresenceFeatures.LowBatteryRemainingPercentageLimit = 25);

            Assert.Equal(35, m.LockFeatures.NotPresentDimTarget);
            Assert.Equal(15, m.WakeFeatures.LowBatteryRemainingPercentageLimit);
            Assert.Equal(25, m.NoLockOnPresenceFeatures.LowBatteryRemainingPercentageLimit);
        }

        [Fact]
        public void Options_set_earlier_are_fetched_at_start()
        {
            var first = new Started().Manager;
            first.LockFeatures.UseLyncSDK = true;
            first.LockFeatures.PreDimInterval = 60000;
            first.WakeFeatures.WakeOnLowBattery = true;
            first.NoLockOnPresenceFeatures.FailSafeTimeout = 7;

            var next = new Started().Manager;

            Assert.True(next.LockFeatures.UseLyncSDK);
            Assert.Equal(60000, next.LockFeatures.PreDimInterval);
            Assert.True(next.WakeFeatures.WakeOnLowBattery);
            Assert.Equal(7, next.NoLockOnPresenceFeatures.FailSafeTimeout);
        }
    }
}
