/*
 * Builds a KeyboardPatternManager on a fake client whose Client property returns the fake service.
 * It then checks what the manager reads at construction and what it sends afterwards.
 * CreateManager seeds the readings: brightness 80 and 40, idle timers of 300 and 30 seconds, LEDs
 * on and an 85-key keyboard. It then clears the recorded calls, so each test sees only the calls
 * its own steps cause. A shared EventAggregator lets the tests publish service notifications and
 * count the manager's announcements.
 */
using System;
using System.Linq;
using MobileKeyboardLedMgr.Events;
using MobileKeyboardLedMgr.ManagersKC;
using Prism.Events;
using Tests.Mobile;
using VelnoNo.Events;
using VelnoNo.Interfaces;
using VelnoNo.NorrevanService;
using Xunit;

namespace Tests.MobileKeyboardLedMgr
{
    /// <summary>
    /// The keyboard settings of the per-key lighting module, through KeyboardPatternManager to the
    /// Norrevan service contract.
    /// </summary>
    public class KeyboardPatternManagerTests
    {
        private readonly ContractFake<INorrevanService> _service = new ContractFake<INorrevanService>();
        private readonly EventAggregator _events = new EventAggregator();

        private KeyboardPatternManager CreateManager()
        {
            // Each pair is AC first, then DC, as the brightness test reads them back.
            _service.Returns["GetKeyboardBrightness"] = Tuple.Create(80, 40);
            _service.Returns["GetIdleTimerValue"] = Tuple.Create(300, 30);
            _service.Returns["GetKeyboardLedsPower"] = true;
            var client = new ContractFake<INorrevanClient>();
            // "get_Client" is the getter name of the Client property, so the manager reaches this
            // fake service through it.
            client.Returns["get_Client"] = _service.Object;
            client.Returns["GetKeyboardType"] = RGBKeyboardCapabilities.KEY85;
            var manager = new KeyboardPatternManager(_events, client.Object, null, null, null);
            // Start-up reads would otherwise appear in the call list; clearing them leaves only
            // what each test triggers.
            _service.Calls.Clear();
            return manager;
        }

        /// <summary>
        /// Enumerable.Last throws InvalidOperationException when no call of that name was recorded,
        /// so a missing call fails the test.
        /// </summary>
        private object[] LastCall(string name) => _service.Calls.Last(x => x.Key == name).Value;

        [Fact]
        public void Brightness_IsReadFromTheServiceAndSentPerPowerSource()
        {
            var manager = CreateManager();
            Assert.Equal(80, manager.AcBrightness);
            Assert.Equal(40, manager.DcBrightness);

            manager.DcBrightness = 25;
            // Passing false applies the DC side: the DC value 25 is sent together with the false
            // flag.
            manager.ApplyBrightness(false);

            Assert.Equal(new object[] { 25, false }, LastCall("SetKeyboardBrightness"));
        }

        [Fact]
        public void IdleTimer_SliderTicksAreSecondsOnTheService()
        {
            var manager = CreateManager();
            // 300 s and 30 s are ticks 8 and 4 of the idle timer table.
            Assert.Equal(8, manager.AcIdleTimer);
            Assert.Equal(4, manager.DcIdleTimer);

            // Tick 10 is sent as 1800 seconds (30 minutes), and the AC tick is then read back as
            // 10.
            manager.UpdateIdleTimer(10, true);

            Assert.Equal(new object[] { 1800, true }, LastCall("SetIdleTimerValue"));
            Assert.Equal(10, manager.AcIdleTimer);
        }

        [Fact]
        public void ProjectLighting_ToggleReachesTheServiceAndIsAnnounced()
        {
            var manager = CreateManager();
            int announced = 0;
            _events.GetEvent<ProjectAuroraEvent>().Subscribe(() => announced++);

            manager.ProjectAuroraEnabled = true;

            Assert.Equal(new object[] { true }, LastCall("EnableProjectAurora"));
            Assert.True(manager.ProjectAuroraEnabled);
            Assert.Equal(1, announced);
        }

        [Fact]
        public void KeyboardLeds_HotKeyNotificationUpdatesTheState()
        {
            var manager = CreateManager();
            int updates = 0;
            _events.GetEvent<KeyboardStatusUpdateEvent>().Subscribe(() => updates++);

            _events.GetEvent<EnableKeyboardLedsNotificationEvent>().Publish(false);

            Assert.False(manager.On);
            Assert.Equal(1, updates);
        }

        [Fact]
        public void ServiceFailure_RaisesTheErrorFlagAndKeepsTheState()
        {
            var manager = CreateManager();
            // Every service call now throws, so neither change below reaches the service.
            _service.Fail = new InvalidOperationException("service down");

            manager.EnableLeds(false);
            manager.ProjectAuroraEnabled = true;

            Assert.True(manager.ErrorMessage);
            // The LEDs stay on and the lighting stays off: a failed call must not change the shown
            // state.
            Assert.True(manager.On);
            Assert.False(manager.ProjectAuroraEnabled);
        }
    }
}
