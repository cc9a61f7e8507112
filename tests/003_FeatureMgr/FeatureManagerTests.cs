/*
 * Drives FeatureManager.LoadFeatures with fake SDK and module managers and a real Prism
 * EventAggregator. It then checks what the manager publishes and which modules it asks to load.
 * The constructor stores the last payload of ContentRegionsEvent and FeaturesEvent in _regions and
 * _published. Each test sets the fake SDK's features, SDK type and machine type before Load builds
 * a fresh FeatureManager. The fake module manager records module names in call order and across
 * calls, so the asserted lists show order, repeats and what was never loaded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using FeatureMgr.Enums;
using FeatureMgr.Events;
using FeatureMgr.Interfaces;
using FeatureMgr.Models;
using Infrastructure.Events;
using Infrastructure.Models.FeatureMgr;
using Prism.Events;
using Prism.Modularity;
using Tests.Mobile;
using VelnoNo.Interfaces;
using VelnoNo.NorrevanService;
using Xunit;
using Feature = Infrastructure.Models.FeatureMgr.Feature;
using FeatureInterfaceType = Infrastructure.Models.FeatureMgr.FeatureInterfaceType;
using FeatureType = Infrastructure.Models.FeatureMgr.FeatureType;

namespace Tests.FeatureMgr
{
    public class FeatureManagerTests
    {
        /// <summary>
        /// Defaults to the Norrevan SDK on an AC machine, the case the tests use unless they set
        /// otherwise.
        /// </summary>
        private class FakeSdkManager : ISdkManager
        {
            public SdkType Sdk { get; set; } = SdkType.Norrevan;
            public IntelPlatformType MachineType { get; set; } = IntelPlatformType.AC;
            public List<Feature> SupportedFeatures { get; set; } = new List<Feature>();
            public Dictionary<string, EventHandler> TrayMenuPerformanceProfiles => new Dictionary<string, EventHandler>();
        }

        /// <summary>
        /// Adding a handler to LoadModuleCompleted does nothing, so no handler is ever called.
        /// LoadModule only records the name.
        /// </summary>
        private class FakeModuleManager : IModuleManager
        {
            public readonly List<string> Loaded = new List<string>();
            public event EventHandler<LoadModuleCompletedEventArgs> LoadModuleCompleted { add { } remove { } }
            public void Run() { }
            public void LoadModule(string moduleName) => Loaded.Add(moduleName);
        }

        private readonly EventAggregator _events = new EventAggregator();
        private readonly FakeModuleManager _modules = new FakeModuleManager();
        private readonly FakeSdkManager _sdk = new FakeSdkManager();
        /// <summary>
        /// Stays null until ContentRegionsEvent is published, which the last test relies on.
        /// </summary>
        private List<Tuple<int, List<string>>> _regions;
        private List<Feature> _published;

        public FeatureManagerTests()
        {
            _events.GetEvent<ContentRegionsEvent>().Subscribe(r => _regions = r);
            _events.GetEvent<FeaturesEvent>().Subscribe(f => _published = f);
        }

        /// <summary>
        /// Argument order differs from the Feature constructor's (type, interfaces, level, index).
        /// With no interfaces given, the feature gets an empty list.
        /// </summary>
        private static Feature F(FeatureType type, int level, int index, params FeatureInterfaceType[] interfaces) =>
            new Feature(type, interfaces.ToList(), level, index);

        /// <summary>
        /// Each call replaces the SDK's features and builds a new manager, but _modules is shared,
        /// so loaded names add up over calls.
        /// </summary>
        private void Load(params Feature[] features)
        {
            _sdk.SupportedFeatures = features.ToList();
            new FeatureManager(_events, _modules, _sdk).LoadFeatures();
        }

        /// <summary>
        /// Single throws unless exactly one region row exists for the level, so each asserted row,
        /// even an empty one, must be published once.
        /// </summary>
        private List<string> Row(int level) => _regions.Single(r => r.Item1 == level).Item2;

        [Fact]
        public void Each_feature_gets_its_tile_region_and_its_module_with_audio_first()
        {
            Load(F(FeatureType.SystemMonitor, 0, 0),
                 F(FeatureType.KeyboardLedSingleColor, 1, 0),
                 F(FeatureType.ChassisLed, 1, 1),
                 F(FeatureType.AudioTuning, 1, 2),
                 F(FeatureType.UserPresence, 2, 0),
                 F(FeatureType.IntelligentCollab, 2, 1));

            // Region names join "ContentRegion" with level and index; for example, level 1 and
            // index 2 give ContentRegion12.
            Assert.Equal(new[] { "ContentRegion00" }, Row(0));
            Assert.Equal(new[] { "ContentRegion10", "ContentRegion11", "ContentRegion12" }, Row(1));
            Assert.Equal(new[] { "ContentRegion20", "ContentRegion21" }, Row(2));
            // AudioTuning comes fourth in the input but its module is loaded first. The rest keep
            // input order, and ChassisLed maps to NucLedMgrModule.
            Assert.Equal(new[] { "NucAudioMgrModule", "SystemMonitorMgrModule", "KeyboardLedProfileSingleColorMgrModule",
                                 "NucLedMgrModule", "UserPresenceMgrModule", "IntelligentCollabMgrModule" }, _modules.Loaded);
            Assert.Equal(6, _published.Count);
        }

        [Fact]
        public void Unsupported_features_are_dropped_and_a_lone_second_row_tile_moves_up()
        {
            Load(F(FeatureType.ArcProfile, 1, 1),
                 F(FeatureType.FnLock, 1, 2),
                 F(FeatureType.PowerMode, 1, 3, FeatureInterfaceType.Wmi),
                 F(FeatureType.SystemMonitor, 0, 0),
                 F(FeatureType.KeyboardLedSingleColor, 1, 0));

            // ArcProfile, FnLock and PowerMode over Wmi are dropped. Only the monitor and the
            // keyboard tile remain, both in row 1.
            Assert.Empty(Row(0));
            Assert.Equal(new[] { "ContentRegion10", "ContentRegion11" }, Row(1));
            Assert.Empty(Row(2));
            var monitor = _published.Single(f => f.Type == FeatureType.SystemMonitor);
            // The monitor was given level 0 and index 0 but is published at level 1, index 1.
            Assert.Equal(Tuple.Create(1, 1), Tuple.Create(monitor.PriorityLevel, monitor.Index));
            Assert.Equal(new List<FeatureType> { FeatureType.SystemMonitor, FeatureType.KeyboardLedSingleColor }, _published.Select(f => f.Type).ToList());
        }

        [Theory]
        [InlineData(SdkType.Intel, "SystemPerformanceMgrModule")]
        [InlineData(SdkType.Norrevan, "MobilePerformanceMgrModule")]
        public void Fan_and_power_features_load_the_performance_module_of_the_sdk(SdkType sdk, string module)
        {
            _sdk.Sdk = sdk;
            Load(F(FeatureType.CpuPowerMode, 1, 0), F(FeatureType.CpuFanControl, 1, 0));

            // One load per feature, so the same module name appears twice.
            Assert.Equal(new[] { module, module }, _modules.Loaded);
        }

        [Fact]
        public void Keyboard_settings_module_loads_once_for_all_keyboard_features()
        {
            Load(F(FeatureType.KbdTimeout, 1, 0),
                 F(FeatureType.KbdBrightnessMgr, 1, 0),
                 F(FeatureType.MobileKeyboarLighting6Yoga, 1, 0, FeatureInterfaceType.HardwareAccess));

            // Three keyboard features give a single keyboard settings load, preceded by the
            // monitor module even though no SystemMonitor feature was given.
            Assert.Equal(new[] { "SystemMonitorMgrModule", "MobileKeyboardSettingsMgrModule" }, _modules.Loaded);
        }

        /// <summary>
        /// Child elements appear in alphabetical order, the member order DataContractSerializer
        /// expects when a contract sets none. The priority level is always 1.
        /// </summary>
        private static string WireFeature(string type, int index, string face) =>
            $"<Feature><Index>{index}</Index><PriorityLevel>1</PriorityLevel><SupportedInterfaces>" +
            $"<FeatureInterfaceType>{face}</FeatureInterfaceType></SupportedInterfaces><Type>{type}</Type></Feature>";

        [Fact]
        public void A_Norrevan_reply_naming_later_features_loads_their_modules_and_the_monitor_with_the_keyboard_settings()
        {
            string reply = "<ArrayOfFeature xmlns=\"http://schemas.datacontract.org/2004/07/IntelSDK\">" +
                WireFeature("BatteryChargeEnhanced", 0, "OdmSdk") + WireFeature("KbdBrightnessMgr", 1, "HardwareAccess") +
                WireFeature("Colors", 2, "AlexaLightbarService") + "</ArrayOfFeature>";
            var service = new ContractFake<INorrevanService>();
            // ContractFake answers a member by its name in Returns. The reply is the parsed XML
            // above, as an array of the service's Feature type.
            service.Returns["GetSupportedFeatures"] = new DataContractSerializer(typeof(VelnoNo.NorrevanService.Feature[]))
                .ReadObject(XmlReader.Create(new StringReader(reply)));
            var client = new ContractFake<INorrevanClient>();
            // get_Client is the getter method of the Client property.
            client.Returns["get_Client"] = service.Object;
            // SdkManager's own conversion of the reply; its constructor looks for Windows services.
            var sdkManager = (SdkManager)FormatterServices.GetUninitializedObject(typeof(SdkManager));
            // Because the object was created without its constructor, the client field it reads
            // has to be set here.
            typeof(SdkManager).GetField("_norrevanClient", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sdkManager, client.Object);
            // Calls the manager's private conversion of the service reply into the feature list
            // loaded below.
            var features = (List<Feature>)typeof(SdkManager).GetMethod("NorrevanFeatures", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sdkManager, null);

            Load(features.ToArray());

            // BatteryChargeEnhanced, KbdBrightnessMgr and Colors give these four loads, with the
            // monitor module loaded before the keyboard settings module.
            Assert.Equal(new[] { "MobileBatterySettingsMgrModule", "SystemMonitorMgrModule", "MobileKeyboardSettingsMgrModule", "AlexaLightBarMgrModule" }, _modules.Loaded);
            Assert.Equal(FeatureInterfaceType.AlexaLightbarService, _published.Single(f => f.Type == FeatureType.Colors).SupportedInterfaces.Single());
        }

        [Fact]
        public void Power_mode_loads_the_display_module_only_with_the_Norrevan_service()
        {
            // The first load uses the default Norrevan SDK. The second, after switching to Intel,
            // must add no module.
            Load(F(FeatureType.PowerMode, 1, 0, FeatureInterfaceType.Intel));
            _sdk.Sdk = SdkType.Intel;
            Load(F(FeatureType.PowerMode, 1, 0, FeatureInterfaceType.Intel));

            Assert.Equal(new[] { "MobileDisplayModeMgrModule" }, _modules.Loaded);
        }

        [Theory]
        [InlineData(IntelPlatformType.AC, SdkType.Unknown, typeof(NoServiceInstalledEvent))]
        [InlineData(IntelPlatformType.RC, SdkType.Norrevan, typeof(UnmatchRcPlatformEvent))]
        [InlineData(IntelPlatformType.PA, SdkType.Norrevan, typeof(UnmatchNucPlatformEvent))]
        [InlineData(IntelPlatformType.UNKNOWN, SdkType.Norrevan, typeof(UnsupportedPlatformEvent))]
        public void Other_platforms_or_no_service_report_status_and_load_nothing(IntelPlatformType machine, SdkType sdk, Type expected)
        {
            // All four status events are subscribed so the test can show that only the expected
            // one fires, and only once.
            var fired = new List<Type>();
            _events.GetEvent<NoServiceInstalledEvent>().Subscribe(() => fired.Add(typeof(NoServiceInstalledEvent)));
            _events.GetEvent<UnmatchRcPlatformEvent>().Subscribe(() => fired.Add(typeof(UnmatchRcPlatformEvent)));
            _events.GetEvent<UnmatchNucPlatformEvent>().Subscribe(() => fired.Add(typeof(UnmatchNucPlatformEvent)));
            _events.GetEvent<UnsupportedPlatformEvent>().Subscribe(() => fired.Add(typeof(UnsupportedPlatformEvent)));
            _sdk.MachineType = machine;
            _sdk.Sdk = sdk;

            Load(F(FeatureType.ChassisLed, 1, 0));

            Assert.Equal(new[] { expected }, fired);
            // Null means ContentRegionsEvent was never published.
            Assert.Null(_regions);
            Assert.Empty(_modules.Loaded);
        }
    }
}
