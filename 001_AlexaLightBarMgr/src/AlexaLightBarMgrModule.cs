/*
 * Prism module that adds the Alexa lightbar card to the UI only when a reported feature asks for
 * it. Prism calls RegisterTypes first, which just keeps the container registry. OnInitialized then
 * resolves the region manager, subscribes LoadRegions to FeaturesEvent with a strong reference,
 * and loads the component's strings if a resource manager resolves. Registrations happen later,
 * whenever FeaturesEvent is published, through the stored registry.
 */
using AlexaLightBarMgr.Interfaces;
using AlexaLightBarMgr.ViewModels;
using AlexaLightBarMgr.Views;
using AlexaLightBarMgr.Storage.Managers;
using CustomizationMgr.Interfaces;
using Infrastructure.Events;
using Infrastructure.Models.FeatureMgr;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using System;
using System.Collections.Generic;

namespace AlexaLightBarMgr
{
    public class AlexaLightBarMgrModule : IModule
    {
        private IRegionManager _regionMgr = null;
        private IContainerRegistry _containerRegistry;


        public void OnInitialized(IContainerProvider containerProvider)
        {
            _regionMgr = containerProvider.Resolve<IRegionManager>();

            var eventAggregator = containerProvider.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<FeaturesEvent>().Subscribe(LoadRegions, true);

            var resourceManager = containerProvider.Resolve<ICustomResourceManager>();
            resourceManager?.LoadComponentStrings("AlexaLightBarMgr");
        }


        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            _containerRegistry = containerRegistry;
        }


        /// <summary>
        /// Only features of type Colors that list the AlexaLightbarService interface qualify. Each
        /// match registers the file-manager singleton again and adds the view to a region named
        /// from priority and index, so priority 2 and index 1 give "ContentRegion21".
        /// </summary>
        private void LoadRegions(List<Feature> features)
        {
            foreach (var feature in features)
            {
                if (feature.Type == FeatureType.Colors
                    && feature.SupportedInterfaces.Contains(FeatureInterfaceType.AlexaLightbarService))
                {
                    _containerRegistry.RegisterSingleton<IAlexaSettingsFileManager, AlexaSettingsFileManager>();
                    _regionMgr.RegisterViewWithRegion($"ContentRegion{feature.PriorityLevel}{feature.Index}", typeof(AlexaLightbarView));
                }
            }
        }
    }
}
