/*
 * Prism module for the user presence feature. RegisterTypes registers one UserPresenceManager
 * singleton. OnInitialized subscribes LoadRegions to FeaturesEvent and loads this component's
 * strings through the resource manager. Prism calls RegisterTypes before OnInitialized, so the
 * manager is registered before any region is loaded.
 */
using CustomizationMgr.Interfaces;
using Infrastructure.Events;
using Infrastructure.Models.FeatureMgr;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using UserPresenceMgr.Interfaces;
using UserPresenceMgr.Models;
using UserPresenceMgr.ViewModels;
using UserPresenceMgr.Views;


namespace UserPresenceMgr
{
   public partial class UserPresenceMgrModule: IModule
   {
       private IRegionManager _regionMgr;
       private IContainerRegistry _containerRegistry;
       private const string USER_PRESENCE_SIMPLE_SUMMARY_VIEW = "UserPresenceSimpleSummaryView";
        
       public void OnInitialized(IContainerProvider containerProvider)
        {
            _regionMgr = containerProvider.Resolve<IRegionManager>();

            var eventAggregator = containerProvider.Resolve<IEventAggregator>();
            // The true argument keeps a strong reference to the handler. The subscription
            // therefore stays alive even though nothing else holds the delegate.
            eventAggregator.GetEvent<FeaturesEvent>().Subscribe(LoadRegions, true);

            var resourceMgr = containerProvider.Resolve<ICustomResourceManager>();
            // The null-conditional call skips loading the strings when the resolved resource
            // manager is null.
            resourceMgr?.LoadComponentStrings("UserPresenceMgr");
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            _containerRegistry = containerRegistry;
            // One manager (and one service link) shared by every card and page.
            _containerRegistry.RegisterSingleton<IUserPresenceManager, UserPresenceManager>();
        }
   }
}
