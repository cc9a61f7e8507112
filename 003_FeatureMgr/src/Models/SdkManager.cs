/*
 * At construction it finds which SDK service is installed and running, reads a platform code from
 * the BIOS through WMI, and fetches that SDK's supported features, converting them into the
 * application's own Feature model. All three results are fixed once the constructor finishes.
 * Construction can block for up to a minute per service while it waits for that service to reach
 * Running. The Norrevan client is initialized only when that SDK is chosen, and it is used only on
 * Norrevan paths. The tray profile dictionary is rebuilt on every property read.
 */
using CustomizationMgr.Interfaces;
using FeatureMgr.Enums;
using FeatureMgr.Interfaces;
using MelbeLio.AppSettingsService;
using MelbeLio.SupportedFeatures;
using Prism.Events;
using Prism.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.ServiceProcess;
using VelnoNo.Interfaces;
using VelnoNo.Models;

namespace FeatureMgr.Models
{
    public class SdkManager : ISdkManager
    {
        public SdkType Sdk { get; }

        public IntelPlatformType MachineType { get; }

        /// <summary>
        /// Empty when Sdk is Unknown.
        /// </summary>
        public List<Infrastructure.Models.FeatureMgr.Feature> SupportedFeatures { get; }

        /// <summary>
        /// Only the Norrevan service supplies tray profiles; any other SDK gets an empty dictionary.
        /// </summary>
        public Dictionary<string, EventHandler> TrayMenuPerformanceProfiles
        {
            get
            {
                if (Sdk == SdkType.Norrevan)
                {
                    // Only on first launch are profiles from the custom settings passed in; on
                    // later launches null is passed instead.
                    if (_customResourceMgr.IsFirstLaunch())
                    {
                        // Takes the first custom setting whose runtime type name contains that
                        // text. The result is null if CustomAppSettings or Settings is null, if
                        // nothing matches, or if the match does not implement
                        // IPerformanceProfiles.
                        IPerformanceProfiles settings = _customResourceMgr.CustomAppSettings?.Settings?.Find(x => x.GetType().Name.Contains("MobilePerformanceTuningCustomSettings")) as IPerformanceProfiles;
                        if (settings != null)
                        {
                            return PerformanceTuningTrayAppProfiles.LoadProfilesForTrayApp(_logger, _norrevanClient.Client, settings.GetProfiles(), _events);
                        }
                        else
                        {
                            return PerformanceTuningTrayAppProfiles.LoadProfilesForTrayApp(_logger, _norrevanClient.Client, null, _events);
                        }
                    }
                    else
                    {
                        return PerformanceTuningTrayAppProfiles.LoadProfilesForTrayApp(_logger, _norrevanClient.Client, null, _events);
                    }
                }
                else
                {
                    return new Dictionary<string, EventHandler>();
                }
            }
        }

        /// <summary>
        /// Both names are matched exactly against ServiceController.ServiceName.
        /// </summary>
        private const string NORREVAN_SERVICE_NAME = "NorrevanService";
        /// <summary>
        /// A running service with this name makes Sdk Intel.
        /// </summary>
        private const string SELTEZA_SERVICE_NAME = "NucSoftwareStudioService";
        /// <summary>
        /// This wait applies separately to each service that is checked.
        /// </summary>
        private static readonly TimeSpan SERVICE_WAIT_TIMEOUT = TimeSpan.FromMinutes(1);        

        private readonly ILoggerFacade _logger;
        private readonly INorrevanClient _norrevanClient;
        private readonly ICustomResourceManager _customResourceMgr;
        private readonly IEventAggregator _events;


        public SdkManager(ILoggerFacade logger, INorrevanClient norrevanClient, ICustomResourceManager customResourceMgr, IEventAggregator events)
        {
            _events = events;
            _logger = logger;
            _customResourceMgr = customResourceMgr;
            // The SDK must be known before the Norrevan client is started and before features are
            // fetched, as both depend on it.
            Sdk = GetSdkType();
            if(Sdk == SdkType.Norrevan)
            {
                // The Norrevan client is kept only when that SDK is chosen; otherwise the field
                // stays null and must not be used.
                _norrevanClient = norrevanClient;
                // This has to run before GetFeaturesFromSdk, because NorrevanFeatures calls the
                // client.
                _norrevanClient.Initialize();
            }           
            MachineType = GetMachineType();
            SupportedFeatures = GetFeaturesFromSdk(Sdk);
        }

        /// <summary>
        /// Reads Name from Win32_BIOS and compares its first two characters, case-sensitively, with
        /// each member name; a Name beginning with "AC" returns AC.
        /// </summary>
        private IntelPlatformType GetMachineType()
        {
            string machineName = string.Empty;
            string sku = null;
            // machineName is empty, so the scope is the local root\CIMV2 namespace.
            var ObjectSearcher = new ManagementObjectSearcher(machineName + @"root\CIMV2", "SELECT Name FROM Win32_BIOS");

            var collection = ObjectSearcher.Get();
            // Writes the instance count to the console, for example "1 instance" or "2 instances".
            Console.WriteLine("{0} instance{1}\n", collection.Count, (collection.Count == 1 ? string.Empty : "s"));
            foreach (var obj in collection)
            {
                try
                {
                    // A null Name or one shorter than two characters throws; the catch then
                    // returns UNKNOWN at once, without checking the remaining instances.
                    sku = obj["Name"].ToString().Substring(0, 2);
                    foreach (IntelPlatformType type in Enum.GetValues(typeof(IntelPlatformType)))
                    {
                        if (type.ToString() == sku)
                        {
                            return type;
                        }

                    }
                }
                catch
                {
                    return IntelPlatformType.UNKNOWN;
                }
            }

            // Reached when the query returns no instances or no prefix matches a member name.
            return IntelPlatformType.UNKNOWN;
        }

        /// <summary>
        /// When both services exist, Norrevan wins if it reaches Running within the timeout; the
        /// Intel service is tried only after that.
        /// </summary>
        private SdkType GetSdkType()
        {
            // Returns early when neither service exists. Each check enumerates every installed
            // service.
            if (!ServiceInstalled(NORREVAN_SERVICE_NAME) && !ServiceInstalled(SELTEZA_SERVICE_NAME))
            {
                return SdkType.Unknown;
            }

            // Norrevan is checked first, so it wins when both services could run.
            if (ServiceInstalledAndRunning(NORREVAN_SERVICE_NAME))
            {
                return SdkType.Norrevan;
            }

            if (ServiceInstalledAndRunning(SELTEZA_SERVICE_NAME))
            {
                return SdkType.Intel;
            }

            // Reached when a service is installed but none reached Running within the timeout.
            return SdkType.Unknown;
        }

        private List<Infrastructure.Models.FeatureMgr.Feature> GetFeaturesFromSdk(SdkType sdk)
        {
            switch (sdk)
            {
                case SdkType.Intel:
                    return IntelFeatures();
                case SdkType.Norrevan:
                    return NorrevanFeatures();
                default:
                    return new List<Infrastructure.Models.FeatureMgr.Feature>();
            }
        }

        private List<Infrastructure.Models.FeatureMgr.Feature> IntelFeatures()
        {
            // A new FeatureClient is created on each call.
            List<MelbeLio.AppSettingsService.Feature> features = new FeatureClient().GetSupportedFeatures();
            List<Infrastructure.Models.FeatureMgr.Feature> intelFeatures = new List<Infrastructure.Models.FeatureMgr.Feature>();
            foreach (MelbeLio.AppSettingsService.Feature feature in features)
            {
                List<Infrastructure.Models.FeatureMgr.FeatureInterfaceType> types = new List<Infrastructure.Models.FeatureMgr.FeatureInterfaceType>();
                foreach (FeatureInterfaceType type in feature.SupportedInterfaces)
                {
                    // The conversion uses the numeric value, so both interface-type enums must
                    // share their numbering; the same holds for the FeatureType cast below.
                    types.Add((Infrastructure.Models.FeatureMgr.FeatureInterfaceType)type);
                }
                intelFeatures.Add(new Infrastructure.Models.FeatureMgr.Feature((Infrastructure.Models.FeatureMgr.FeatureType)feature.Type, types, feature.PriorityLevel, feature.Index));
            }
            return intelFeatures;
        }

        private List<Infrastructure.Models.FeatureMgr.Feature> NorrevanFeatures()
        {
            // Copies the client's result into a List before converting each item.
            List<VelnoNo.NorrevanService.Feature> features = new List<VelnoNo.NorrevanService.Feature>(_norrevanClient.Client.GetSupportedFeatures());
            List<Infrastructure.Models.FeatureMgr.Feature> norrevanFeatures = new List<Infrastructure.Models.FeatureMgr.Feature>();
            foreach (VelnoNo.NorrevanService.Feature feature in features)
            {
                List<Infrastructure.Models.FeatureMgr.FeatureInterfaceType> types = new List<Infrastructure.Models.FeatureMgr.FeatureInterfaceType>();
                foreach (VelnoNo.NorrevanService.FeatureInterfaceType type in feature.SupportedInterfaces)
                {
                    types.Add((Infrastructure.Models.FeatureMgr.FeatureInterfaceType)type);
                }
                norrevanFeatures.Add(new Infrastructure.Models.FeatureMgr.Feature((Infrastructure.Models.FeatureMgr.FeatureType)feature.Type, types, feature.PriorityLevel, feature.Index));
            }
            return norrevanFeatures;
        }

        /// <summary>
        /// Returns false if the service is absent and true at once if it is Running. Otherwise it
        /// waits up to SERVICE_WAIT_TIMEOUT; a service that reaches Running after 20 seconds
        /// returns true after about 20 seconds.
        /// </summary>
        private bool ServiceInstalledAndRunning(string serviceName)
        {
            ServiceController targetService = Array.Find(ServiceController.GetServices(), s => s.ServiceName == serviceName);
            if (targetService == null)
            {
                return false;
            }
           
            if (targetService.Status == ServiceControllerStatus.Running)
            {
                return true;
                
            }

            try
            {
                // Nothing here starts the service, so a stopped service waits the full minute and
                // then returns false.
                targetService.WaitForStatus(ServiceControllerStatus.Running, SERVICE_WAIT_TIMEOUT);
                return true;
            }
            catch (System.ServiceProcess.TimeoutException ex)
            {
                _logger.Log(Infrastructure.Models.SeltezaDebugLogger.ExceptionMessageFormatter(ex), Category.Exception, Priority.High);
                return false;
            }
        }

        /// <summary>
        /// Returns true when any installed service has exactly this name.
        /// </summary>
        private bool ServiceInstalled(string serviceName)
        {
            if(Array.Find(ServiceController.GetServices(), s => s.ServiceName == serviceName) == null)
            {
                return false;
            }

            return true;
        }
    }
}
