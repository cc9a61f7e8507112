/*
 * Wires the feature-manager module into the Prism container and starts it. RegisterTypes makes the
 * client, SDK, feature, settings and profile managers container-wide singletons, so every resolve
 * shares one instance, and registers the two views for region navigation. OnInitialized tells the
 * profile manager which settings type it handles and loads stored profiles, and only then shows
 * the profiles view in the main region.
 */
using FeatureMgr.Events;
using FeatureMgr.Interfaces;
using FeatureMgr.Models;
using FeatureMgr.Views;
using Infrastructure.Events;
using Infrastructure.Models;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using VelnoNo;
using VelnoNo.Interfaces;

namespace FeatureMgr
{
    public class FeatureMgrModule : IModule
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterSingleton<INorrevanClient, NorrevanClient>();
            containerRegistry.RegisterSingleton<ISdkManager, SdkManager>();
            containerRegistry.RegisterSingleton<IFeatureManager, FeatureManager>();
            containerRegistry.RegisterSingleton<IUserSettingsManager, UserSettingsManager>();
            containerRegistry.RegisterSingleton<IProfileManager, ProfileManager>();

            containerRegistry.RegisterForNavigation<ProfilesView>("ProfilesView");
            containerRegistry.RegisterForNavigation<DetailView>("DetailView");
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
            var eventAggregator = containerProvider.Resolve<IEventAggregator>();
            // The profile manager subscribes to FeatureProfileTypeEvent in its constructor, so it is
            // created before the type is published.
            var profileManager = containerProvider.Resolve<IProfileManager>();
            eventAggregator.GetEvent<FeatureProfileTypeEvent>().Publish(typeof(FeatureSettings));
            // Comes after the publish above, so the settings type has been sent out before saved
            // profiles load.
            profileManager.LoadSavedProfiles();

            var regionManager = containerProvider.Resolve<IRegionManager>();
            regionManager.Regions["MainContentRegion"].RequestNavigate("ProfilesView");
        }
    }
}
