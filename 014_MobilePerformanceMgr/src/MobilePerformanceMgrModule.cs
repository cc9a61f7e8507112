using System;
using System.Collections.Generic;
using System.Windows.Controls;
using CustomizationMgr.Interfaces;
using Infrastructure.Events;
using Infrastructure.Models;
using Infrastructure.Models.FeatureMgr;
using MobilePerformanceMgr.Models;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using VelnoNo.NorrevanService;

namespace MobilePerformanceMgr
{
    public partial class MobilePerformanceMgrModule : IModule
    {
        /// <summary>
        /// Set in OnInitialized; LoadRegions uses it once the features event fires.
        /// </summary>
        private IRegionManager _regionMgr;
        private IContainerRegistry _containerRegistry;
        private static readonly string RESOURCE_DICTIONARY_PATH = AssemblyNames.ApplicationPackFromAssemblyName("MobilePerformanceMgr") + "Styles/MobilePerformanceStyles.xaml";
        private const string STYLE_PATH = "Styles/MobilePerformanceStyles.xaml";

        public void OnInitialized(IContainerProvider containerProvider)
        {
            _regionMgr = containerProvider.Resolve<IRegionManager>();

            // Keeps a strong reference on the publisher thread, so LoadRegions runs synchronously
            // when FeaturesEvent is published.
            containerProvider.Resolve<IEventAggregator>()
                .GetEvent<FeaturesEvent>()
                .Subscribe(LoadRegions, ThreadOption.PublisherThread, true);

            // Each resource step is null-conditional, so the module still initialises when no
            // resource manager is registered.
            ICustomResourceManager resourceMgr = containerProvider.Resolve<ICustomResourceManager>();
            resourceMgr?.LoadComponentStrings("MobilePerformanceMgr");
            resourceMgr?.LoadComponentStyleDictionary(RESOURCE_DICTIONARY_PATH);
            // Registers the settings type with its defaults: balanced profile, passive cooling on,
            // benchmark and gaming power saver off.
            resourceMgr?.AddKnownCustomSettingType(typeof(MobilePerformanceTuningCustomSettings), MobilePerformanceTuningCustomSettings.GetDefaultSettingsAlderCounty());

            // Nested types of the settings object, registered so they can be read back from stored
            // JSON.
            resourceMgr?.AddKnownCustomSettingTypes(new List<Type>
            {
                typeof(PerformanceProfile),
                typeof(PerformanceMode),
                typeof(ProfileIndex)
            });
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Kept for later registrations; nothing is registered here.
            _containerRegistry = containerRegistry;
        }

    }
}
