/*
 * Tests the Norrevan service client against an in-process WCF service hosted over net.tcp, which
 * declares the same contract name, namespace and actions as the real service. Each service test
 * opens its own host, connects a client the way SdkManager does, and then either drives the
 * private status check by reflection or pushes callbacks that the client turns into events on an
 * EventAggregator. Tests that build clients from configuration run their bodies in ConfiguredWcf's
 * separate AppDomain. The OSD test needs no service and calls the callback handler directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.ServiceModel;
using System.Threading.Tasks;
using Prism.Events;
using Prism.Logging;
using VelnoNo;
using VelnoNo.Events;
using VelnoNo.NorrevanService;
using Xunit;

namespace Tests.VelnoNoTests
{
    /// <summary>
    /// The test's own Norrevan service: the contract's name and actions, only the operations the
    /// tests call. It keeps the callback channel of the last session so a test can push.
    /// </summary>
    [ServiceContract(Name = "INorrevanService", Namespace = "http://tempuri.org/", CallbackContract = typeof(INorrevanServiceCallback), SessionMode = SessionMode.Required)]
    public interface IFakeNorrevanService
    {
        /// <summary>
        /// Each Action and ReplyAction string must equal the one the generated client sends, or the
        /// host will not dispatch the call to this method.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/INorrevanService/GetSupportedFeatures", ReplyAction = "http://tempuri.org/INorrevanService/GetSupportedFeaturesResponse")]
        Feature[] GetSupportedFeatures();

        [OperationContract(Action = "http://tempuri.org/INorrevanService/GetSupportedCapabilities", ReplyAction = "http://tempuri.org/INorrevanService/GetSupportedCapabilitiesResponse")]
        RGBKeyboardCapabilities GetSupportedCapabilities();

        [OperationContract(Action = "http://tempuri.org/INorrevanService/SysMonitorSubscribe", ReplyAction = "http://tempuri.org/INorrevanService/SysMonitorSubscribeResponse")]
        bool SysMonitorSubscribe(SysMonType[] Types);
    }

    /// <summary>
    /// ServiceHost(object) accepts only a singleton instance, so Single is required for Open to
    /// host the given service object.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class FakeNorrevanService : IFakeNorrevanService
    {
        // The address of the NorrevanService endpoint in tests/App.config.
        public const string ADDRESS = "net.tcp://localhost:45701/NorrevanService";

        /// <summary>
        /// Null until GetSupportedFeatures has been called, so a test must make that call before it
        /// pushes anything; each later call replaces the channel.
        /// </summary>
        public INorrevanServiceCallback Callback { get; private set; }

        public Feature[] GetSupportedFeatures()
        {
            Callback = OperationContext.Current.GetCallbackChannel<INorrevanServiceCallback>();
            // Returns exactly one feature, which the reconnect test reads with Single().
            return new[] { new Feature { Type = FeatureType.SystemMonitor, SupportedInterfaces = new[] { FeatureInterfaceType.OdmSdk }, PriorityLevel = 0, Index = 0 } };
        }

        public RGBKeyboardCapabilities GetSupportedCapabilities() => RGBKeyboardCapabilities.KEY86;

        public bool SysMonitorSubscribe(SysMonType[] Types) => true;

        public static ServiceHost Open(FakeNorrevanService service)
        {
            var host = new ServiceHost(service);
            // SecurityMode.None on the host side; the address is the one the client takes from
            // configuration.
            host.AddServiceEndpoint(typeof(IFakeNorrevanService), new NetTcpBinding(SecurityMode.None), ADDRESS);
            host.Open();
            return host;
        }
    }

    // One at a time: they share Mono's WCF configuration lookup.
    [Collection("WCF clients")]
    public class NorrevanClientTests
    {
        /// <summary>
        /// Discards every message; the client only needs a logger to write to.
        /// </summary>
        private class NullLogger : ILoggerFacade
        {
            public void Log(string message, Category category, Priority priority) { }
        }

        /// <summary>
        /// NorrevanClient as SdkManager starts it. Without a display (Mono on a build machine) the
        /// WinForms status timer cannot start; the client and its callback wiring are built before it.
        /// </summary>
        internal static NorrevanClient Connect(IEventAggregator events)
        {
            // Absorbs Mono's failed first contract scans before the client builds its channel from
            // the "NorrevanService" endpoint.
            ConfiguredWcf.FindConfiguredContract<INorrevanService>("NorrevanService");
            var client = new NorrevanClient(events, new NullLogger());
            // Only TypeInitializationException is swallowed here; any other exception from
            // Initialize still fails the test.
            try { client.Initialize(); }
            catch (TypeInitializationException) { }
            // Initialize starts the first status check on the thread pool; it reads the channel
            // state, and Mono builds a client's channel lazily and not thread-safely.
            Thread.Sleep(1000);
            return client;
        }

        /// <summary>The check the status timer runs every 5 seconds.</summary>
        private static void CheckStatus(NorrevanClient client) =>
            typeof(NorrevanClient).GetMethod("CheckStatus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(client, null);

        /// <summary>
        /// The body is static, so the delegate has no target object that would have to cross into
        /// the other AppDomain.
        /// </summary>
        [Fact]
        public void ConnectsAndReconnectsAfterTheChannelIsLost() => ConfiguredWcf.RunWithTestConfiguration(ConnectsAndReconnectsAfterTheChannelIsLostInItsDomain);

        private static void ConnectsAndReconnectsAfterTheChannelIsLostInItsDomain()
        {
            ServiceHost host = FakeNorrevanService.Open(new FakeNorrevanService());
            try
            {
                NorrevanClient client = Connect(new EventAggregator());
                INorrevanService first = client.Client;
                Assert.Equal(FeatureType.SystemMonitor, first.GetSupportedFeatures().Single().Type);

                // The channel is still open, so the status check must keep the same client object.
                CheckStatus(client);
                Assert.Same(first, client.Client);

                ((ICommunicationObject)first).Abort();
                // Abort leaves the channel closed; this check should then replace the client.
                CheckStatus(client);

                // The rebuilt client re-subscribes to system monitoring at once; that call uses the
                // Task-based form, which Mono's WCF sends under the wrong element name, so the test
                // checks the rebuilt client itself rather than calling through it.
                var second = Assert.IsType<NorrevanServiceClient>(client.Client);
                Assert.NotSame(first, second);
                Assert.Equal(CommunicationState.Opened, second.State);
                Assert.Equal(new Uri(FakeNorrevanService.ADDRESS), second.Endpoint.Address.Uri);
            }
            finally
            {
                // Abort tears the host down at once, without waiting for open sessions to close.
                host.Abort();
            }
        }

        [Fact]
        public void ServicePushesArriveAsVelnoNoEvents() => ConfiguredWcf.RunWithTestConfiguration(ServicePushesArriveAsVelnoNoEventsInItsDomain);

        private static void ServicePushesArriveAsVelnoNoEventsInItsDomain()
        {
            var events = new EventAggregator();
            var batteryState = new TaskCompletionSource<BatteryState>();
            var monitorData = new TaskCompletionSource<SystemMonitorData>();
            var profile = new TaskCompletionSource<ProfileIndex>();
            // TrySetResult keeps the first value, and a repeated event does not throw.
            events.GetEvent<BatteryStateEvent>().Subscribe(s => batteryState.TrySetResult(s));
            events.GetEvent<MobileSystemDataChangeEvent>().Subscribe(d => monitorData.TrySetResult(d));
            events.GetEvent<CurrentPerformanceProfileEvent>().Subscribe(i => profile.TrySetResult(i));

            var service = new FakeNorrevanService();
            ServiceHost host = FakeNorrevanService.Open(service);
            try
            {
                NorrevanClient client = Connect(events);
                // This call is what hands the service its callback channel; without it, Callback
                // is null below.
                client.Client.GetSupportedFeatures();

                service.Callback.BatteryStateNotification(BatteryState.HighHealthDetectionBatteryHit100);
                service.Callback.CurrentProfile(ProfileIndex.Balanced);
                service.Callback.SysMonitorNotification(new SystemMonitorData
                {
                    DataType = SysMonType.Cpu,
                    Data = new Dictionary<string, string> { { "Usage", "12" } }
                });

                // The three pushes can arrive on other threads in any order, so the test waits for
                // all of them, up to 10 seconds.
                Assert.True(Task.WaitAll(new Task[] { batteryState.Task, monitorData.Task, profile.Task }, 10000));
                Assert.Equal(BatteryState.HighHealthDetectionBatteryHit100, batteryState.Task.Result);
                Assert.Equal(ProfileIndex.Balanced, profile.Task.Result);
                Assert.Equal(SysMonType.Cpu, monitorData.Task.Result.DataType);
                Assert.Equal("12", monitorData.Task.Result.Data["Usage"]);
            }
            finally
            {
                host.Abort();
            }
        }

        [Fact]
        public void OsdCallbackOfTypeNoneEnablesOsdButShowsNothing()
        {
            var events = new EventAggregator();
            bool? osdEnabled = null;
            var shown = new List<KeyValuePair<OsdType, int>>();
            events.GetEvent<OsdEnabledEvent>().Subscribe(e => osdEnabled = e);
            events.GetEvent<OsdNotificationEvent>().Subscribe(shown.Add);
            // The handler is called directly, and its results are read from the events it
            // publishes.
            var handler = new NorrevanCallbackHandler(events);

            // A None type still publishes OsdEnabled as true, but it sends no notification.
            handler.OsdNotification(OsdType.None, 1);
            Assert.True(osdEnabled);
            Assert.Empty(shown);

            // A real OSD type is published once, as a pair of the type and its value.
            handler.OsdNotification(OsdType.CapsLock, 1);
            Assert.Equal(new KeyValuePair<OsdType, int>(OsdType.CapsLock, 1), shown.Single());
        }
    }
}
