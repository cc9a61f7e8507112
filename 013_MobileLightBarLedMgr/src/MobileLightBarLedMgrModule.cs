using System;
using System.Collections.Generic;
using CustomizationMgr.Interfaces;
using Infrastructure.Events;
using Infrastructure.Models.FeatureMgr;
using MobileLightBarLedMgr.Constants;
using MobileLightBarLedMgr.Interfaces;
using MobileLightBarLedMgr.Models;
using MobileLightBarLedMgr.ViewModels;
using MobileLightBarLedMgr.Views;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using VelnoNo.NorrevanService;

using Feature = Infrastructure.Models.FeatureMgr.Feature;
using FeatureType = Infrastructure.Models.FeatureMgr.FeatureType;

namespace MobileLightBarLedMgr
{

    public partial class MobileLightBarLedMgrModule : IModule
    {
        private IRegionManager _regionMgr;
        private IContainerRegistry _containerRegistry;

        public void OnInitialized( IContainerProvider containerProvider )
        {
            // Kept in a field so the region manager is available when LoadRegions runs later from
            // the event.
            _regionMgr = containerProvider.Resolve<IRegionManager>();
            var ea = containerProvider.Resolve<IEventAggregator>();
            // Subscribed with keepSubscriberReferenceAlive true, so the aggregator holds a strong
            // reference and this module is not collected while the event can still arrive; regions
            // load only when FeaturesEvent is published.
            ea.GetEvent<FeaturesEvent>()
                .Subscribe( LoadRegions, true );

            //
            // Adding a custom setting type, even though we are nerfing the entire Settings object, 
            // is nice because it allows us to add a properly initialized one (not the default constructed obj) 
            // This happens because we add this after any settings are loaded, 
            // Therefore if there were valid settings, we wouldn't overlay a default constructed one on top of them,
            // But if there were not - we overlay ours.  This is good because our constructor has a proper default.
            //
            var customResourceMgr = containerProvider.Resolve<ICustomResourceManager>();
            // Every call on the resource manager is null-conditional, so if it resolves to null
            // the module still starts, with no strings, default settings or known types
            // registered.
            customResourceMgr?.LoadComponentStrings( "MobileLightBarLedMgr" );
            // The default instance passed here is what later becomes the initial value when no
            // saved settings exist.
            customResourceMgr?.AddKnownCustomSettingType(
                typeof(MobileLightBarCustomSettings),
                MobileLightBarCustomSettings.GetDefaultSettingsDormeNo() );

            //
            // Now register all the known types so that we can successfully send or receive them through WCF - any
            // type that would be encountered in a loaded version of our Settings.
            //
            customResourceMgr?.AddKnownCustomSettingTypes( new List<Type>(){
                typeof(LightbarProfile ), 
                typeof(LightbarSetting ), 
                typeof(LightBarEffect ), 
                typeof(Tuple<Int32, Int32>)} );
        }

        /// <summary>
        /// The registry is kept for the navigation views registered in LoadRegions.
        /// </summary>
        public void RegisterTypes( IContainerRegistry containerRegistry )
        {
            _containerRegistry = containerRegistry;
            // Singleton, so the summary card and the detail view share one settings manager.
            _containerRegistry.RegisterSingleton<IMobileLightbarSettingsMgr, MobileLightbarSettingsMgr>();
        }

        /// <summary>
        /// FeatureManager loads this module for a single- or multi-colour light bar; its card goes
        /// to that feature's content region.
        /// </summary>
        private void LoadRegions( List<Feature> features )
        {
            foreach (var feature in features)
            {
                switch (feature.Type)
                {
                    case FeatureType.LightbarSingleColor:
                    case FeatureType.LightbarMultiColor:
                        _containerRegistry.RegisterForNavigation<LightbarDetailView>( LightBarConstants.DETAIL_CARD_NAME );
                        _containerRegistry.RegisterForNavigation<LightbarSummaryView>( LightBarConstants.SUMMARY_CARD_NAME );
                        _regionMgr.RegisterViewWithRegion( "ContentRegion" + feature.PriorityLevel.ToString() + feature.Index.ToString(), typeof(LightbarSummaryView) );
                        return;
                    default:
                        continue;
                }
            }
        }

    }

}
