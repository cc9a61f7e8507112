/*
 * Checks that data the SystemMonitor service pushes through its callback reaches Prism subscribers
 * as SystemMonitorDataEvent. The fake service answers each Subscribe by invoking the caller's
 * callback channel from a pool task, sending one fan speed and one data record. The test gives
 * SystemMonitorClient its own aggregator and waits before calling Subscribe through the client's
 * proxy. It then waits for a TaskCompletionSource that the event handler completes.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using MelbeLio.SystemMonitor;
using MelbeLio.SystemMonitorService;
using Prism.Events;
using Tests.VelnoNoTests;
using Xunit;

namespace Tests.MelbeLioTests
{
    /// <summary>The test's own SystemMonitor service: each Subscribe is answered with one snapshot.</summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class FakeSystemMonitorService : ISystemMonitorServiceContract
    {
        // The address of the SystemMonitor endpoint in tests/App.config.
        public const string ADDRESS = "net.tcp://localhost:45703/SeltezaService/service/SystemMonitor";

        public void Subscribe()
        {
            var callback = OperationContext.Current.GetCallbackChannel<ISystemMonitorServiceContractCallback>();
            // Calling back from a separate task lets Subscribe return first, instead of calling
            // the client while its own request is still in progress.
            Task.Run(() => callback.SystemMonitorDataCallback(
                new[] { new FanSpeed { type = FanType.Processor, speed = 2100 } },
                new SystemMonitorData
                {
                    ProcessorInformation = new Dictionary<string, string> { { "CurrentUsage", "7" } },
                    StorageInformation = new[] { new Dictionary<string, string> { { "Usage", "40" } } }
                }));
        }
    }

    // One at a time: they share Mono's WCF configuration lookup.
    [Collection("WCF clients")]
    public class SystemMonitorClientTests
    {
        [Fact]
        public void SubscribedSnapshotsArriveAsSystemMonitorDataEvent() => ConfiguredWcf.RunWithTestConfiguration(SubscribedSnapshotsArriveAsSystemMonitorDataEventInItsDomain);

        private static void SubscribedSnapshotsArriveAsSystemMonitorDataEventInItsDomain()
        {
            ConfiguredWcf.FindConfiguredContract<ISystemMonitorServiceContract>("SystemMonitor");
            var events = new EventAggregator();
            var received = new TaskCompletionSource<Tuple<FanSpeed[], SystemMonitorData>>();
            // TrySetResult ignores any later snapshot, where SetResult would throw on the second
            // one.
            events.GetEvent<SystemMonitorDataEvent>().Subscribe(d => received.TrySetResult(d));

            var host = new ServiceHost(new FakeSystemMonitorService());
            host.AddServiceEndpoint(typeof(ISystemMonitorServiceContract), new NetTcpBinding(SecurityMode.None), FakeSystemMonitorService.ADDRESS);
            host.Open();
            try
            {
                // Created only once the host is open, so the status check its constructor starts
                // has a service to reach.
                var monitor = new SystemMonitorClient(events);
                // The constructor starts a status check on the thread pool; Mono builds a client's
                // channel lazily and not thread-safely.
                Thread.Sleep(1000);
                monitor.Client.Subscribe();

                // Wait returns false after ten seconds without a snapshot, so a missing callback
                // fails the test instead of hanging it.
                Assert.True(received.Task.Wait(10000));
                // Result no longer blocks here, because the task has completed.
                Assert.Equal(FanType.Processor, received.Task.Result.Item1[0].type);
                Assert.Equal(2100, received.Task.Result.Item1[0].speed);
                Assert.Equal("7", received.Task.Result.Item2.ProcessorInformation["CurrentUsage"]);
                Assert.Equal("40", received.Task.Result.Item2.StorageInformation[0]["Usage"]);
            }
            finally
            {
                host.Abort();
            }
        }
    }
}
