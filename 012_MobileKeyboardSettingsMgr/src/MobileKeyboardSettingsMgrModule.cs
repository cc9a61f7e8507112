/*
 * Wires the mobile keyboard settings screens into a Prism shell once the feature list is known.
 * RegisterTypes only keeps the container registry. OnInitialized resolves the region manager,
 * subscribes to the features event, and registers component strings and default custom-setting
 * types. LoadRegions then runs on that event and uses both stored objects to register the
 * navigation views and place the settings view in a content region. It therefore relies on
 * RegisterTypes and OnInitialized having run first.
 */
using System.Collections.Generic;
using Prism.Ioc;
using Prism.Modularity;
using MobileKeyboardSettingsMgr.Views;
using System;
using System.Reflection;
using MobileKeyboardSettingsMgr.Models;
using MobileKeyboardSettingsMgr.ViewModels;
using Prism.Regions;
using System.Linq;
using Prism.Events;
using Infrastructure.Events;
using Infrastructure.Models.FeatureMgr;
using CustomizationMgr.Interfaces;

namespace MobileKeyboardSettingsMgr
{
    public class MobileKeyboardSettingsMgrModule : IModule
    {
        IRegionManager _regionMgr;
        /// <summary>
        /// Kept from RegisterTypes so that LoadRegions, which runs later on the features event, can
        /// still register navigation targets; it stays null until RegisterTypes runs.
        /// </summary>
        private IContainerRegistry _containerRegistry = null;

        public void OnInitialized(IContainerProvider containerProvider)
        {
            _regionMgr = containerProvider.Resolve<IRegionManager>();
            // The true argument keeps a strong reference to the handler, so the module keeps
            // receiving the features event even if nothing else holds it.
            containerProvider.Resolve<IEventAggregator>().GetEvent<FeaturesEvent>().Subscribe(LoadRegions, true);

            ICustomResourceManager resourceManager = containerProvider.Resolve<ICustomResourceManager>();
            // The null-conditional calls skip string and setting registration when the resolved
            // resource manager is null.
            resourceManager?.LoadComponentStrings("MobileKeyboardSettingsMgr");
            resourceManager?.AddKnownCustomSettingType(typeof(MobileKeyboardCustomSettings), MobileKeyboardCustomSettings.GetDefaultSettingDormeNo());
            resourceManager?.AddKnownCustomSettingType(typeof(BatteryChargeRateCustomSettings), BatteryChargeRateCustomSettings.GetDefaultSettings());
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            _containerRegistry = containerRegistry;
        }

        private void LoadRegions(List<Feature> features)
        {
            // Both view models look up their feature in these static lists when they are navigated
            // to with a FeatureIndex parameter.
            MobileSystemSettingsViewModel.Features = features;
            MobileSystemSettingsDetailViewModel.Features = features;

            foreach (Feature feature in features)
            {
                switch (feature.Type)
                {

                    case FeatureType.MobileKeyboarLighting6Confy:
                    case FeatureType.MobileKeyboarLighting6Hinge:
                    case FeatureType.MobileKeyboarLighting6Yoga:
                    case FeatureType.MobileKeyboarLighting6FreeHinge:
                    case FeatureType.MobileKeyboarLighting6Mech:
                    case FeatureType.MobileKeyboarLighting6HingeP:
                    case FeatureType.MobileKeyboarLighting6SlimCls:
                        {
                            // Only a matching feature that offers hardware access registers the
                            // views; otherwise the switch breaks and the loop moves on to the next
                            // feature.
                            if (feature.SupportedInterfaces.Contains(FeatureInterfaceType.HardwareAccess))
                            {
                                _containerRegistry.RegisterForNavigation<BatteryChargeRateDetailView>("BatteryChargeRateDetailView");
                                _containerRegistry.RegisterForNavigation<MobileSystemSettingsDetailView>("MobileSystemSettingsDetailView");
                                _containerRegistry.RegisterForNavigation<MobileSystemSettingsView>("MobileSystemSettingsView");
                                // The region name joins PriorityLevel and Index, the same pattern
                                // MobileSystemSettingsViewModel uses when it navigates to the
                                // detail view.
                                _regionMgr.RegisterViewWithRegion("ContentRegion" + feature.PriorityLevel.ToString() + feature.Index, typeof(MobileSystemSettingsView));
                                // Returning after the first qualifying feature registers the views
                                // once, even if later features also qualify.
                                return;
                            }
                            break;
                        }
                }
            }
        }
    }
}
