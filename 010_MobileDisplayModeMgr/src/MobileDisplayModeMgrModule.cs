namespace MobileDisplayModeMgr
{
    using System.Collections.Generic;
    using System.Windows;

    using CustomizationMgr.Interfaces;

    using Infrastructure;
    using Infrastructure.Constants;
    using Infrastructure.Events;
    using Infrastructure.Models;
    using Infrastructure.Models.FeatureMgr;

    using MobileDisplayModeMgr.Interfaces;
    using MobileDisplayModeMgr.Models;
    using MobileDisplayModeMgr.ViewModels;
    using MobileDisplayModeMgr.Views;

    using Prism.Events;
    using Prism.Ioc;
    using Prism.Modularity;
    using Prism.Regions;

    using VelnoNo.NorrevanService;

    using Feature = Infrastructure.Models.FeatureMgr.Feature;
    using FeatureType = Infrastructure.Models.FeatureMgr.FeatureType;


    /// <inheritdoc />
    /// <summary>
    /// Prism module for the Mobile display mode component.
    /// </summary>
    /// <seealso cref="T:Prism.Modularity.IModule" />
    public partial class MobileDisplayModeMgrModule : IModule
    {
        private const string STYLE_PATH = "Styles/MobileDisplayModeStyles.xaml";

        /// <summary>
        /// Pack URI of the style dictionary inside this assembly, formed by adding the relative
        /// style path to the assembly's application pack prefix.
        /// </summary>
        private static readonly string RESOURCE_DICTIONARY_PATH = AssemblyNames.ApplicationPackFromAssemblyName(
                                                                      "MobileDisplayModeMgr")
                                                                  + STYLE_PATH;

        private IRegionManager _regionMgr;
        private IContainerRegistry _containerRegistry;

        /// <summary>
        /// When overridden in a derived class, Notifies the module that the container has been initialized.
        /// </summary>
        /// <param name="containerProvider">The container provider.</param>
        public void OnInitialized(IContainerProvider containerProvider)
        {
            // Kept for the regions loaded once the features event is received.
            this._regionMgr = containerProvider.Resolve<IRegionManager>();

            // Subscription to spec events
            containerProvider.Resolve<IEventAggregator>()
                             .GetEvent<FeaturesEvent>()
                             .Subscribe(this.LoadRegions, true);

            // The resource manager may be unresolved, so every call on it below is null-guarded.
            var customResourceMgr = containerProvider.Resolve<ICustomResourceManager>();
            // Styles are registered before the strings and setting types so the component's
            // resources exist when its views are built.
            customResourceMgr?.LoadComponentStyleDictionary(RESOURCE_DICTIONARY_PATH);
            customResourceMgr?.LoadComponentStrings("MobileDisplayModeMgr");
            customResourceMgr?.AddKnownCustomSettingType(
                typeof(MobileDisplayModeCustomSettings),
                MobileDisplayModeCustomSettings.GetDefaultSettingsDormeNo());

            // Without a resource manager there is nowhere to register the extra known types, so
            // initialization stops here.
            if (customResourceMgr == null)
            {
                return;
            }

            // Adding knownTypes for data contract serializer
            customResourceMgr.AddKnownCustomSettingTypes(
                new List<System.Type>
                {
                    typeof(DisplayMode), typeof(DisplayModeType),
                });
        }

        /// <summary>
        /// Registers the types.
        /// </summary>
        /// <param name="containerRegistry">The container registry.</param>
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // The registry is kept for the navigation views registered in LoadRegions.
            this._containerRegistry = containerRegistry;
            // Singleton, so the summary card and the detail view share one settings manager.
            this._containerRegistry.RegisterSingleton<IMobileDisplayModeSettingsMgr, MobileDisplayModeSettingsMgr>();
        }

        /// <summary>
        /// FeatureManager loads this module for FeatureType.PowerMode; its card goes to that
        /// feature's content region.
        /// </summary>
        private void LoadRegions(List<Feature> features)
        {
            foreach (var feature in features)
            {
                if (feature.Type == FeatureType.PowerMode)
                {
                    this._containerRegistry.RegisterForNavigation<MobileDisplayModeView>(DisplayModeConstants.DETAIL_CARD_NAME);
                    this._containerRegistry.RegisterForNavigation<MobileDisplayModeSummaryView>(DisplayModeConstants.SUMMARY_CARD_NAME);
                    this._regionMgr.RegisterViewWithRegion("ContentRegion" + feature.PriorityLevel.ToString() + feature.Index.ToString(), typeof(MobileDisplayModeSummaryView));
                    return;
                }
            }
        }
    }
}
