/*
 * Prism module that, on initialization, resolves the region manager, subscribes to the features
 * event, and loads this assembly's style dictionary and string resources through the customization
 * resource manager. RegisterTypes registers nothing and only keeps the container registry; Prism
 * calls it before OnInitialized.
 */
using System;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using Infrastructure.Models.FeatureMgr;
using Infrastructure.Models;
using Infrastructure.Events;
using CustomizationMgr.Interfaces;
using NucLedMgr.Views;

namespace NucLedMgr
{
    public partial class NucLedMgrModule : IModule
    {
        private IRegionManager _regionMgr;
        private IContainerRegistry _containerRegistry;
        /// <summary>
        /// Joins the pack URI prefix built from the assembly name with the relative style path.
        /// STYLE_PATH is a constant, so its later declaration does not matter here.
        /// </summary>
        private static readonly string RESOURCE_DICTIONARY_PATH = AssemblyNames.ApplicationPackFromAssemblyName("NucLedMgr") + STYLE_PATH;

        private const string STYLE_PATH = "Styles/NucLedMgrStyles.xaml";
        private const string ARDUINO_LED_VIEW = "ArduinoLedView";
        private const string ARDUINO_LED_SUMMARY_VIEW = "ArduinoLedSummaryView";
        private const string NUC_LED_VIEW = "NucLedView";
        private const string WMI_LED_SUMMARY_VIEW = "WmiLedSummaryView";

        public void OnInitialized(IContainerProvider containerProvider)
        {
            _regionMgr = containerProvider.Resolve<IRegionManager>();
            IEventAggregator eventAgg = containerProvider.Resolve<IEventAggregator>();
            // Passing true holds the handler strongly, so the aggregator keeps this module alive.
            eventAgg.GetEvent<FeaturesEvent>().Subscribe(LoadRegions, true);

            ICustomResourceManager customResourceMgr = containerProvider.Resolve<ICustomResourceManager>();
            // The null-conditional calls skip loading styles and strings if resolution yields
            // null.
            customResourceMgr?.LoadComponentStyleDictionary(RESOURCE_DICTIONARY_PATH);
            customResourceMgr?.LoadComponentStrings("NucLedMgr");
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            _containerRegistry = containerRegistry;

        }
    }
}
