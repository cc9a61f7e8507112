using CustomizationMgr.Interfaces;
using MobileBatterySettingsMgr.Models;
using MobileBatterySettingsMgr.ViewModels;
using MobileBatterySettingsMgr.Views;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;

namespace MobileBatterySettingsMgr
{

/// <summary>
/// An <see cref="IModule"/> class designed to initialize the seamless battery settings mobile application.
/// </summary>
    public class MobileBatterySettingsMgrModule : IModule
    {
        /// <summary>
        /// Runs after RegisterTypes, so the singleton view model can already be resolved when the
        /// region creates the view.
        /// </summary>
        public void OnInitialized(IContainerProvider containerProvider)
        {
            // Load custom resources
            ICustomResourceManager customResourceManager = containerProvider.Resolve<ICustomResourceManager>();
            // Resolve may return null here, so both resource calls are skipped rather than failing
            // module start-up.
            customResourceManager?.LoadComponentStrings("MobileBatterySettingsMgr");

            // Note: For the customization to load, the type needs to be added here to previously determine the Json deserializer.
            customResourceManager?.AddKnownCustomSettingType(typeof(BatteryHealthOptimizerCustomSetting),
                                        BatteryHealthOptimizerCustomSetting.GetDefaultSetting());

            // Register all views here.
            containerProvider.Resolve<IRegionManager>()
                .RegisterViewWithRegion("BatteryChargeLimitRegion", typeof(BatteryChargeLimitView));
        }

        /// <summary>
        /// Singleton, so event subscriptions and the loaded limit are shared by every view that
        /// binds to this view model.
        /// </summary>
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Register all view models here.
            containerRegistry.RegisterSingleton<BatteryChargeLimitViewModel>();
        }
    }
}
