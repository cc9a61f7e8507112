/*
 * Registers the user-presence manager as a singleton and loads the shared "UserPresenceMgr"
 * strings. It subscribes to the feature list published through FeaturesEvent. When that list holds
 * a UserPresenceCst feature, the module registers the detail and summary views for navigation and
 * puts the summary card on the home page. Prism calls RegisterTypes before OnInitialized, so
 * _containerRegistry is already set when LoadRegions runs.
 */
using System.Collections.Generic;
using CustomizationMgr.Interfaces;
using Infrastructure.Events;
using Infrastructure.Models.FeatureMgr;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using UserPresenceMgr.Interfaces;
using UserPresenceMgr.Models;
using UserPresenceMgr.Views;

namespace UserPresenceCstMgr
{
    /// <summary>
    /// The user-presence module for FeatureType.UserPresenceCst: the same manager and strings as
    /// UserPresenceMgrModule, with the card that opens the detail page.
    /// </summary>
    public class UserPresenceCstMgrModule : IModule
    {
        private IRegionManager _regionMgr;
        private IContainerRegistry _containerRegistry;

        public void OnInitialized(IContainerProvider containerProvider)
        {
            _regionMgr = containerProvider.Resolve<IRegionManager>();
            // True keeps a strong reference to the handler, so LoadRegions stays subscribed for
            // the module's lifetime and runs on each published list.
            containerProvider.Resolve<IEventAggregator>().GetEvent<FeaturesEvent>().Subscribe(LoadRegions, true);
            containerProvider.Resolve<ICustomResourceManager>()?.LoadComponentStrings("UserPresenceMgr");
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Kept because views are registered later, in LoadRegions.
            _containerRegistry = containerRegistry;
            _containerRegistry.RegisterSingleton<IUserPresenceManager, UserPresenceManager>();
        }

        private void LoadRegions(List<Feature> features)
        {
            foreach (var feature in features)
            {
                if (feature.Type != FeatureType.UserPresenceCst)
                    continue;

                _containerRegistry.RegisterForNavigation<UserPresenceView>(nameof(UserPresenceView));
                _containerRegistry.RegisterForNavigation<UserPresenceSummaryView>(nameof(UserPresenceSummaryView));
                // The region name joins priority and index with no separator: priority 2, index 1
                // gives "ContentRegion21". The return below means only the first matching feature
                // is placed.
                _regionMgr.RegisterViewWithRegion("ContentRegion" + feature.PriorityLevel.ToString() + feature.Index.ToString(), typeof(UserPresenceSummaryView));
                return;
            }
        }
    }
}
