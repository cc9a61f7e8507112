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

namespace SystemPerformanceMgr
{
    public partial class SystemPerformanceMgrModule : IModule
    {
        private IRegionManager _regionMgr;
        private IContainerRegistry _containerRegistry;

        public void OnInitialized(IContainerProvider containerProvider)
        {
            _regionMgr = containerProvider.Resolve<IRegionManager>();
            var events = containerProvider.Resolve<IEventAggregator>();
            // Uses a strong reference (true) so the handler stays alive for the module's lifetime;
            // LoadRegions is defined in another part of this partial class.
            events.GetEvent<FeaturesEvent>()
                    .Subscribe(LoadRegions, true);

            var locMgr = containerProvider.Resolve<ICustomResourceManager>();
            // The null-conditional call lets startup continue when no resource manager resolves,
            // leaving strings unloaded.
            locMgr?.LoadComponentStrings(nameof(SystemPerformanceMgr));
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            _containerRegistry = containerRegistry;
        }
    }
}
