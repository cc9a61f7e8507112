/*
 * Prism module that registers the performance-tuning client and mode manager as singletons, then
 * waits for the feature list published through FeaturesEvent before showing any view. Prism calls
 * RegisterTypes before OnInitialized, so the registry stored there is already set when LoadRegions
 * later runs from the event. LoadRegions registers the detail and summary views for navigation and
 * places the summary card in a content region named after the first matching feature.
 */
using CustomizationMgr.Interfaces;
using Infrastructure.Constants;
using Infrastructure.Converters;
using Infrastructure.Models.FeatureMgr;
using Prism.Modularity;
using SystemPerformanceMgr.Interfaces;
using SystemPerformanceMgr.ViewModels;
using SystemPerformanceMgr.Views;
using Infrastructure.Events;
using Prism.Events;
using Prism.Ioc;
using Prism.Regions;
using System.Collections.Generic;
using MelbeLio.PerformanceTuning;
using MelbeLio.PerformanceTuning.Interface;
using SystemPerformanceMgr.Constants;
using SystemPerformanceMgr.Models;

namespace SystemPerformanceMgr
{
    public partial class SystemPerformanceMgrModule : IModule
    {
        /// <summary>
        /// Both are kept in fields so that LoadRegions, which runs later from the event, can still
        /// register views and regions.
        /// </summary>
        private IRegionManager _regionMgr;
        private IContainerRegistry _containerRegistry;

        public void OnInitialized(IContainerProvider containerProvider)
        {
            _regionMgr = containerProvider.Resolve<IRegionManager>();
            var events = containerProvider.Resolve<IEventAggregator>();
            // Passing true keeps a strong reference to the handler, so the subscription does not
            // depend on a weak reference staying alive.
            events.GetEvent<FeaturesEvent>()
                    .Subscribe(LoadRegions, true);

            var locMgr = containerProvider.Resolve<ICustomResourceManager>();
            // The null-conditional call skips string loading if resolution yields no resource
            // manager.
            locMgr?.LoadComponentStrings(nameof(SystemPerformanceMgr));
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            _containerRegistry = containerRegistry;
            // Singletons, so the summary card and the detail page share one manager and one
            // service client.
            _containerRegistry.RegisterSingleton<IPerformanceTuningClient, PerformanceTuningClient>();
            _containerRegistry.RegisterSingleton<INucPerformanceModeManager, SeltezaPerformanceModeManager>();
        }

        /// <summary>
        /// FeatureManager loads this module for any of the performance feature types; the card goes
        /// to the content region of the first one listed.
        /// </summary>
        private void LoadRegions(List<Feature> features)
        {
            // An empty list, or one with no performance feature types, registers nothing and
            // places no card.
            foreach (var feature in features)
            {
                switch (feature.Type)
                {
                    case FeatureType.CpuFanControl:
                    case FeatureType.GpuFanControl:
                    case FeatureType.MemoryCardFanControl:
                    case FeatureType.CpuPowerMode:
                    case FeatureType.dGpuPowerMode:
                    case FeatureType.FanPowerMode:
                        _containerRegistry.RegisterForNavigation<NucPerformanceView>(PerformanceTuningConstants.PERFORMANCE_VIEW);
                        _containerRegistry.RegisterForNavigation<NucPerformanceSummaryView>(PerformanceTuningConstants.PERFORMANCE_SUMMARY_VIEW);
                        // The region name is the literal prefix followed by priority and then
                        // index, with no separator: priority 2 and index 1 give ContentRegion21.
                        _regionMgr.RegisterViewWithRegion("ContentRegion" + feature.PriorityLevel.ToString() + feature.Index.ToString(), typeof(NucPerformanceSummaryView));
                        // Returning after the first match keeps the card from being placed once
                        // for each matching feature.
                        return;
                }
            }
        }
    }
}
