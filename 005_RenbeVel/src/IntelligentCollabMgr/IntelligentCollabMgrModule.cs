using System.Collections.Generic;
using CustomizationMgr.Interfaces;
using Infrastructure.Events;
using Infrastructure.Models.FeatureMgr;
using IntelligentCollabMgr.Interfaces;
using IntelligentCollabMgr.ViewModels;
using IntelligentCollabMgr.Views;
using MobileLightBarLedMgr.Models;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;

namespace IntelligentCollabMgr
{
    /// <summary>
    /// Prism module of the camera and microphone collaboration effects. FeatureManager loads it
    /// for FeatureType.IntelligentCollab; its summary card goes to that feature's tile region.
    /// </summary>
    public class IntelligentCollabMgrModule : IModule
    {
        private IRegionManager _regionMgr;
        private IContainerRegistry _containerRegistry;

        public void OnInitialized(IContainerProvider containerProvider)
        {
            _regionMgr = containerProvider.Resolve<IRegionManager>();

            containerProvider.Resolve<IEventAggregator>().GetEvent<FeaturesEvent>().Subscribe(LoadRegions, true);

            ICustomResourceManager customResourceManager = containerProvider.Resolve<ICustomResourceManager>();
            customResourceManager?.LoadComponentStrings("IntelligentCollabMgr");
            customResourceManager?.AddKnownCustomSettingType(typeof(IntelligentCollabCustomSettings), IntelligentCollabCustomSettings.GetDefaultSettings());
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            _containerRegistry = containerRegistry;
            // One singleton: the view model is the settings manager, and the summary card and the
            // detail view share it (and so its device and preview).
            _containerRegistry.RegisterSingleton<IIntelligentCollabSettingsMgr, IntelligentCollabViewModel>();
        }

        private void LoadRegions(List<Feature> features)
        {
            foreach (Feature feature in features)
            {
                if (feature.Type != FeatureType.IntelligentCollab)
                    continue;
                _containerRegistry.RegisterForNavigation<IntelligentCollabDetailView>(IntelligentCollabViewModel.DETAIL_CARD_NAME);
                _regionMgr.RegisterViewWithRegion("ContentRegion" + feature.PriorityLevel + feature.Index, typeof(IntelligentCollabSummaryView));
                return;
            }
        }
    }
}
