/*
 * Registers the single-colour keyboard LED views with the Prism container and regions, and loads
 * their style, strings and default custom settings. Prism calls RegisterTypes first, which keeps
 * the container registry and makes the view model a singleton. OnInitialized then keeps the
 * provider and region manager, loads the resources and subscribes LoadRegions to the features
 * event. Navigation registration and region placement wait until that event delivers the feature
 * list, so the views are set up only when a KeyboardLedSingleColor feature is present.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using Prism.Events;

using Infrastructure;
using Infrastructure.Models;
using Infrastructure.Events;
using Infrastructure.Models.FeatureMgr;
using KeyboardLedProfileSingleColorMgr.ViewModels;
using CustomizationMgr.Interfaces;

using KeyboardLedProfileSingleColorMgr.Models;
using KeyboardLedProfileSingleColorMgr.Views;

namespace KeyboardLedProfileSingleColorMgr
{
    public class KeyboardLedProfileSingleColorMgrModule : IModule
    {
        public KeyboardLedProfileSingleColorMgrModule()
        {
            
        }

        private IRegionManager _regionMgr;
        private IContainerRegistry _containerRegistry;
        private IContainerProvider _containerProvider;

        /// <summary>
        /// STYLE_PATH is a const, so it already holds its value when this static field is built,
        /// even though it is declared below it.
        /// </summary>
        private static readonly string RESOURCE_DICTIONARY_PATH =
            AssemblyNames.ApplicationPackFromAssemblyName("KeyboardLedProfileSingleColorMgr") + STYLE_PATH;
        private const string STYLE_PATH = "Style/KeyboardLedProfileSingleColorStyle.xaml";

        public void OnInitialized(IContainerProvider containerProvider)
        {
            _containerProvider = containerProvider;
            _regionMgr = containerProvider.Resolve<IRegionManager>();

            var eventAggregator = containerProvider.Resolve<IEventAggregator>();
            // The true argument keeps a strong reference to the handler, so LoadRegions stays
            // subscribed without anything else holding this module.
            eventAggregator.GetEvent<FeaturesEvent>().Subscribe(LoadRegions, true);

            //Custom Style
            var resMgr = containerProvider.Resolve<ICustomResourceManager>();
            // The null-conditional calls skip all resource loading when the resolved manager is
            // null.
            resMgr?.LoadComponentStyleDictionary(RESOURCE_DICTIONARY_PATH);

            //Custom Languages
            resMgr?.LoadComponentStrings("KeyboardLedProfileSingleColorMgr");

            //Custom Settings
            resMgr?.AddKnownCustomSettingType(typeof(KeyboardLedProfileSingleColorCustomSettings), KeyboardLedProfileSingleColorCustomSettings.GetDefaultSettings());
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            _containerRegistry = containerRegistry;
            _containerRegistry.RegisterSingleton<IKeyboardLedProfileSingleColorViewModel, KeyboardLedProfileSingleColorDetailViewModel>();
        }

        /// <summary>
        /// Uses the registry kept by RegisterTypes. Only the first KeyboardLedSingleColor feature
        /// is handled, because the return ends the loop and later matches are ignored. If no
        /// feature matches, nothing is registered.
        /// </summary>
        private void LoadRegions(List<Feature> features)
        {
            foreach(var feature in features)
            {
                switch(feature.Type)
                {
                    case FeatureType.KeyboardLedSingleColor:
                        _containerRegistry.RegisterForNavigation<KeyboardLedProfileSingleColorDetailView>(nameof(KeyboardLedProfileSingleColorDetailView));
                        _containerRegistry.RegisterForNavigation<KeyboardLedProfileSingleColorSummaryView>(nameof(KeyboardLedProfileSingleColorSummaryView));
                        // Priority and index are joined with no separator, so a feature with
                        // PriorityLevel 2 and Index 3 puts the summary view in "ContentRegion23".
                        _regionMgr.RegisterViewWithRegion("ContentRegion" + feature.PriorityLevel.ToString() + feature.Index.ToString(), typeof(KeyboardLedProfileSingleColorSummaryView));
                        return;
                    default:
                        continue;
                }
            }
        }
    }
}
