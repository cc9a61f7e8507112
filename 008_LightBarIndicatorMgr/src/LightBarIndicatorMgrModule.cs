/*
 * Wires a light bar indicator feature into a Prism shell. RegisterTypes stores the container
 * registry, and OnInitialized loads styles, strings and default custom settings, then subscribes
 * LoadRegions to the features event. When the feature list arrives, the first light bar entry
 * causes both views to be registered for navigation and the summary view to be placed in that
 * feature's content region. LoadRegions therefore depends on both earlier setup calls having
 * stored their fields.
 */
using System.Collections.Generic;
using CustomizationMgr.Interfaces;
using Infrastructure.Events;
using Infrastructure.Models;
using Infrastructure.Models.FeatureMgr;
using LightBarIndicatorMgr.Views;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;

namespace LightBarIndicatorMgr
{
    public class LightBarIndicatorMgrModule : IModule
    {
        private IRegionManager _regionMgr;
        private const string STYLE_PATH = @"Style/LightBarIndicatorStyle.xaml";
        /// <summary>
        /// This is computed once per type: the assembly's pack URI prefix followed by the relative
        /// style path.
        /// </summary>
        private static readonly string RESOURCE_DICTIONARY_PATH = AssemblyNames.ApplicationPackFromAssemblyName("LightBarIndicatorMgr") + STYLE_PATH;
        private IContainerRegistry _containerRegistry;
        private IContainerProvider _containerProvider;

        public void OnInitialized(IContainerProvider containerProvider)
        {
            _containerProvider = containerProvider;
            _regionMgr = containerProvider.Resolve<IRegionManager>();

            // Register for events
            IEventAggregator eventAggregator = containerProvider.Resolve<IEventAggregator>();
            // Passing true asks Prism to hold a strong reference to the handler, so the
            // subscription stays alive.
            eventAggregator.GetEvent<FeaturesEvent>().Subscribe(LoadRegions, true);

            // Custom Resource Loads
            ICustomResourceManager customResourceManager = containerProvider.Resolve<ICustomResourceManager>();
            // If Resolve returns null, all three resource loads are skipped.
            customResourceManager?.LoadComponentStyleDictionary(RESOURCE_DICTIONARY_PATH);
            customResourceManager?.LoadComponentStrings("LightBarIndicatorMgr");
            customResourceManager?.AddKnownCustomSettingType(typeof(Models.LightBarIndicatorCustomSettings), Models.LightBarIndicatorCustomSettings.GetDefaultSettings());
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            _containerRegistry = containerRegistry;
            // Singleton, so the detail and summary views share one view model and its state.
            _containerRegistry.RegisterSingleton<ViewModels.LightBarIndicatorDetailViewModel>();
        }

        private void LoadRegions(List<Feature> features)
        {
            foreach (Feature feature in features)
            {
                if (feature.Type != FeatureType.LightBarIndicator)
                    continue;
                _containerRegistry.RegisterForNavigation<LightBarIndicatorDetailView>("LightBarIndicatorDetailView");
                _containerRegistry.RegisterForNavigation<LightBarIndicatorSummaryView>("LightBarIndicatorSummaryView");
                // The region name concatenates priority then index; for example, PriorityLevel 2
                // and Index 0 give "ContentRegion20".
                _regionMgr.RegisterViewWithRegion("ContentRegion" + feature.PriorityLevel + feature.Index, typeof(LightBarIndicatorSummaryView));
                // Only the first matching feature is handled; any later light bar features in the
                // list are ignored.
                return;
            }
        }
    }
}
