using FeatureMgr.Events;
using Infrastructure.Events;
using Infrastructure.Models;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;

namespace FeatureMgr
{
    public class FeatureMgrModule : IModule
    {
        public void OnInitialized(IContainerProvider containerProvider)
        {
            var eventAggregator = containerProvider.Resolve<IEventAggregator>();
            // The settings type is published before navigating, so any subscriber already knows
            // the profile type when the profiles view is built.
            eventAggregator.GetEvent<FeatureProfileTypeEvent>().Publish(typeof(FeatureSettings));

            var regionManager = containerProvider.Resolve<IRegionManager>();
            regionManager.Regions["MainContentRegion"].RequestNavigate("ProfilesView");
        }
    }
}
