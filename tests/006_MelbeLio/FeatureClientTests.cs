/*
 * Runs FeatureClient inside ConfiguredWcf.RunWithTestConfiguration, either against a service host
 * the test opens itself or against none. FakeAppSettingsService is one shared instance returning
 * two fixed features, and the first test checks that they arrive in the same order with the same
 * interfaces. The second test opens no host and expects an empty result. The collection name is
 * shared with the system monitor client tests, so the two classes never run at the same time.
 */
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using MelbeLio.AppSettingsService;
using MelbeLio.SupportedFeatures;
using Tests.VelnoNoTests;
using Xunit;

namespace Tests.MelbeLioTests
{
    /// <summary>The test's own AppSettings service.</summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class FakeAppSettingsService : IAppSettingsServiceContract
    {
        // The address of the AppSettings endpoint in tests/App.config.
        public const string ADDRESS = "net.tcp://localhost:45702/SeltezaService/service/AppSettings";

        /// <summary>
        /// CpuPowerMode comes first although its PriorityLevel and Index are higher, so the order
        /// assertion shows the list is passed on as sent.
        /// </summary>
        public Feature[] GetSupportedFeatures() => new[]
        {
            new Feature { Type = FeatureType.CpuPowerMode, SupportedInterfaces = new[] { FeatureInterfaceType.Selteza }, PriorityLevel = 1, Index = 1 },
            new Feature { Type = FeatureType.SystemMonitor, SupportedInterfaces = new[] { FeatureInterfaceType.Wmi, FeatureInterfaceType.Selteza }, PriorityLevel = 0, Index = 0 },
        };

        public Task<Feature[]> GetSupportedFeaturesAsync() => Task.FromResult(GetSupportedFeatures());
    }

    // One at a time: they share Mono's WCF configuration lookup.
    [Collection("WCF clients")]
    public class FeatureClientTests
    {
        [Fact]
        public void SupportedFeaturesComeFromTheAppSettingsService() => ConfiguredWcf.RunWithTestConfiguration(SupportedFeaturesComeFromTheAppSettingsServiceInItsDomain);

        private static void SupportedFeaturesComeFromTheAppSettingsServiceInItsDomain()
        {
            ConfiguredWcf.FindConfiguredContract<IAppSettingsServiceContract>("AppSettings");
            var host = new ServiceHost(new FakeAppSettingsService());
            // The host listens on the address the client's configured endpoint points at, with no
            // transport security.
            host.AddServiceEndpoint(typeof(IAppSettingsServiceContract), new NetTcpBinding(SecurityMode.None), FakeAppSettingsService.ADDRESS);
            host.Open();
            try
            {
                var features = new FeatureClient().GetSupportedFeatures();

                Assert.Equal(new[] { FeatureType.CpuPowerMode, FeatureType.SystemMonitor }, features.Select(f => f.Type).ToArray());
                Assert.Equal(new[] { FeatureInterfaceType.Wmi, FeatureInterfaceType.Selteza }, features[1].SupportedInterfaces);
            }
            finally
            {
                // Abort closes the host at once, so the port is freed even when an assertion
                // threw.
                host.Abort();
            }
        }

        [Fact]
        public void NoServiceGivesNoFeatures() => ConfiguredWcf.RunWithTestConfiguration(NoServiceGivesNoFeaturesInItsDomain);

        private static void NoServiceGivesNoFeaturesInItsDomain()
        {
            ConfiguredWcf.FindConfiguredContract<IAppSettingsServiceContract>("AppSettings");
            // With nothing listening the call cannot connect, and the client must then return an
            // empty set instead of throwing.
            Assert.Empty(new FeatureClient().GetSupportedFeatures());
        }
    }
}
