using System.Collections.Generic;
using System.Linq;
using CustomizationMgr.Interfaces;
using FeatureMgr.Enums;
using FeatureMgr.Interfaces;
using Prism.Events;
using Prism.Ioc;
using Prism.Regions;
using Prism.Unity;
using Unity;
using SystemMonitorMgr;
using SystemMonitorMgr.Enums;
using SystemMonitorMgr.Events;
using SystemMonitorMgr.Interfaces;
using SystemMonitorMgr.Models;
using SystemMonitorMgr.ViewModels;
using Tests.Mobile;
using Xunit;
using FanType = MelbeLio.SystemMonitorService.FanType;

namespace Tests.SystemMonitor
{
    /// <summary>
    /// What of 021 runs under Mono. Both monitors build SystemMonitorData slots, whose gauge type
    /// (UsageGaugeDataContext) holds WPF Thickness fields, and the Norrevan monitor reads the WPF
    /// string resources when its type starts; the cards derive from view models holding a
    /// BitmapSource. Those are checked by reading; here run the module's choice of monitor, the
    /// figures a service reading becomes, and the fan widgets.
    /// </summary>
    public class SystemMonitorTests
    {
        [Theory]
        [InlineData(SdkType.Norrevan, typeof(NorrevanSystemMonitor))]
        [InlineData(SdkType.Intel, typeof(GenericSystemMonitor))]
        public void TheModuleRegistersTheMonitorOfTheServiceFound(SdkType sdk, System.Type monitor)
        {
            var container = new UnityContainerExtension(new UnityContainer());
            var sdkManager = new ContractFake<ISdkManager>();
            sdkManager.Returns["get_Sdk"] = sdk;
            container.RegisterInstance(sdkManager.Object);
            container.RegisterInstance(new ContractFake<IRegionManager>().Object);
            // The resource manager's interface names WPF types; the module goes on without one.
            container.RegisterInstance<ICustomResourceManager>(null);
            container.RegisterInstance<IEventAggregator>(new EventAggregator());

            var module = new SystemMonitorMgrModule();
            module.RegisterTypes(container);
            module.OnInitialized(container);

            var registration = container.Instance.Registrations.Single(r => r.RegisteredType == typeof(ISystemMonitor));
            Assert.Equal(monitor, registration.MappedToType);
        }

        [Fact]
        public void ServiceReadingsBecomeGaugeFigures()
        {
            // Units after the number are dropped and the figures rounded; no temperature stays none.
            var cpu = GenericSystemMonitor.GenerateUsageData(SystemDataType.Cpu, "45.6 C", "12.4 %");
            var memory = GenericSystemMonitor.GenerateUsageData(SystemDataType.Memory, null, "73");

            Assert.Equal(new int?[] { 46, 12 }, new int?[] { cpu.Temp, cpu.Usage });
            Assert.Equal(SystemDataType.Cpu, cpu.Type);
            Assert.Null(memory.Temp);
            Assert.Equal(73, memory.Usage);
        }

        [Fact]
        public void AnUnreadableUsageGivesNoFigureAndAnUnreadableTemperatureMinusOne()
        {
            Assert.Null(GenericSystemMonitor.GenerateUsageData(SystemDataType.dGpu, "50", "n/a"));
            Assert.Null(GenericSystemMonitor.GenerateUsageData(SystemDataType.dGpu, null, null));
            Assert.Equal(-1, GenericSystemMonitor.GenerateUsageData(SystemDataType.dGpu, "n/a", "5").Temp);
        }

        [Fact]
        public void FanWidgetsShowBothFansIdleUntilTheMonitorPublishesItsFans()
        {
            var events = new EventAggregator();
            var full = new FanFullViewModel(events);
            var tuning = new PerformanceTuningFanViewModel(events);

            Assert.Equal(new[] { FanType.Processor, FanType.Gpu }, full.Fans.Select(f => f.Type).ToArray());
            Assert.All(full.Fans, f => Assert.Equal(0, f.Rpm));

            var fans = new List<FanData> { new FanData(FanType.Processor1, 2100), new FanData(FanType.Processor2, 900) };
            events.GetEvent<FanStatusEvent>().Publish(fans);

            Assert.Same(fans, full.Fans);
            // This view model's own Fans list hides the base one; the view binds to it.
            Assert.Same(fans, tuning.Fans);
        }
    }
}
