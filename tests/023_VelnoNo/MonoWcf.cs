using System;
using System.Reflection;
using System.ServiceModel;

namespace Tests.VelnoNo
{
    internal static class MonoWcf
    {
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
