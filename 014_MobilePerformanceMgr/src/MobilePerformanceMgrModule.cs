/*
 * Wires the mobile performance views into the shell once the feature list arrives. Prism calls
 * RegisterTypes first, which keeps the container registry and registers the settings manager as a
 * singleton. OnInitialized then resolves the region manager, subscribes LoadRegions to
 * FeaturesEvent, and registers strings, styles and custom setting types with the resource manager.
 * LoadRegions uses both the stored registry and the region manager, so both methods must have run
 * before the event is published.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using CustomizationMgr.Interfaces;
using Infrastructure.Events;
using Infrastructure.Models;
using Infrastructure.Models.FeatureMgr;
using MobilePerformanceMgr.Models;
using MobilePerformanceMgr.Views;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using VelnoNo.NorrevanService;
using Feature = Infrastructure.Models.FeatureMgr.Feature;
using FeatureType = Infrastructure.Models.FeatureMgr.FeatureType;

namespace MobilePerformanceMgr
{
    public partial class MobilePerformanceMgrModule : IModule
    {
        private IRegionManager _regionMgr;
        private IContainerRegistry _containerRegistry;
        /// <summary>
        /// Pack URI of the style dictionary, built from the assembly's application pack prefix plus
        /// the relative styles path.
        /// </summary>
        private static readonly string RESOURCE_DICTIONARY_PATH = AssemblyNames.ApplicationPackFromAssemblyName("MobilePerformanceMgr") + "Styles/MobilePerformanceStyles.xaml";
        private const string STYLE_PATH = "Styles/MobilePerformanceStyles.xaml";

        public void OnInitialized(IContainerProvider containerProvider)
        {
            _regionMgr = containerProvider.Resolve<IRegionManager>();

            // The handler runs on the publisher's thread and is held by a strong reference, so it
            // stays subscribed and runs synchronously inside Publish.
            containerProvider.Resolve<IEventAggregator>()
                .GetEvent<FeaturesEvent>()
                .Subscribe(LoadRegions, ThreadOption.PublisherThread, true);

            ICustomResourceManager resourceMgr = containerProvider.Resolve<ICustomResourceManager>();
            // Each resource call is null-conditional, so a null resource manager skips all of them
            // instead of failing.
            resourceMgr?.LoadComponentStrings("MobilePerformanceMgr");
            resourceMgr?.LoadComponentStyleDictionary(RESOURCE_DICTIONARY_PATH);
            // Pairs the settings type with a new default instance from
            // GetDefaultSettingsAlderCounty.
            resourceMgr?.AddKnownCustomSettingType(typeof(MobilePerformanceTuningCustomSettings), MobilePerformanceTuningCustomSettings.GetDefaultSettingsAlderCounty());

            resourceMgr?.AddKnownCustomSettingTypes(new List<Type>
            {
                typeof(PerformanceProfile),
                typeof(PerformanceMode),
                typeof(ProfileIndex)
            });
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Kept for the navigation views registered in LoadRegions.
            _containerRegistry = containerRegistry;
            // Singleton, so the summary card and the detail view share one settings manager.
            _containerRegistry.RegisterSingleton<IMobilePerformanceSettingsMgr, MobilePerformanceSettingsMgr>();
        }

        /// <summary>
        /// FeatureManager loads this module for any of the performance feature types; the card goes
        /// to the content region of the first one listed.
        /// </summary>
        private void LoadRegions(List<Feature> features)
        {
            foreach (var feature in features)
            {
                // Any of these six types triggers the same registration. For PriorityLevel 2 and
                // Index 1, the card goes to "ContentRegion21". The return ends the loop, so later
                // matching features add nothing and the views are never registered twice.
                switch (feature.Type)
                {
                    case FeatureType.CpuFanControl:
                    case FeatureType.GpuFanControl:
                    case FeatureType.MemoryCardFanControl:
                    case FeatureType.CpuPowerMode:
                    case FeatureType.dGpuPowerMode:
                    case FeatureType.FanPowerMode:
                        _containerRegistry.RegisterForNavigation<MobilePerformanceView>(MobilePerformanceTuningConstants.MOBILE_PERFORMANCE_VIEW);
                        _containerRegistry.RegisterForNavigation<MobilePerformanceSummaryView>(MobilePerformanceTuningConstants.MOBILE_PERFORMANCE_SUMMARY_VIEW);
                        _regionMgr.RegisterViewWithRegion("ContentRegion" + feature.PriorityLevel.ToString() + feature.Index.ToString(), typeof(MobilePerformanceSummaryView));
                        return;
                }
            }
        }

    }
}
