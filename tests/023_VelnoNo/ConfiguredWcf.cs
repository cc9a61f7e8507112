using System;
using System.IO;
using System.Reflection;
using System.ServiceModel;

namespace Tests.VelnoNoTests
{
    internal static class ConfiguredWcf
    {
        private static readonly Lazy<AppDomain> _configuredDomain = new Lazy<AppDomain>(() =>
            AppDomain.CreateDomain("WCF clients", null, new AppDomainSetup
            {
                ApplicationBase = Path.GetDirectoryName(typeof(ConfiguredWcf).Assembly.Location),
                ConfigurationFile = typeof(ConfiguredWcf).Assembly.Location + ".config",
            }));

        /// <summary>
        /// The clients under test read their endpoints from configuration, and the tests' endpoints
        /// are in Tests.dll.config. xunit runs in the test host's AppDomain, which reads the host's
        /// configuration, so these tests run in an AppDomain of their own that reads Tests.dll.config.
        /// </summary>
        internal static void RunWithTestConfiguration(CrossAppDomainDelegate test)
        {
            _configuredDomain.Value.DoCallBack(test);
        }

        /// <summary>
        /// Mono's WCF finds the contract an endpoint in configuration names by scanning the types of
        /// every loaded assembly. An assembly whose types need WPF (absent from Mono) throws on its
        /// first scan and is skipped after that, so the first scans are absorbed here before a test
        /// builds a client from configuration. On .NET Framework the first try succeeds.
        /// </summary>
        internal static void FindConfiguredContract<TContract>(string endpointName)
        {
            for (int i = 0; i < 50; i++)
            {
                try
                {
                    new ChannelFactory<TContract>(endpointName).Abort();
                    return;
                }
                catch (ReflectionTypeLoadException)
                {
                }
                catch (Exception)
                {
                    return;
                }
            }
        }
    }
}
