/*
 * Sets up the system monitor component in Prism. Prism calls RegisterTypes first, which only
 * stores the registry, and then OnInitialized. OnInitialized stores the provider, resolves the
 * region manager, registers the monitor and subscribes LoadRegions to the features event. It then
 * loads the component's style dictionary and strings through the custom resource manager.
 */
using CustomizationMgr.Interfaces;
using Infrastructure.Events;
using Infrastructure.Models;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using System;

namespace SystemMonitorMgr
{
    /// <summary>
    /// Registers and initializes the component with Prism.
    /// </summary>
    public partial class SystemMonitorMgrModule : IModule
    {

        // Private Members

        private IRegionManager _regionMgr;
        private IContainerRegistry _containerRegistry;
        private IContainerProvider _containerProvider;
        /// <summary>
        /// The path joins the assembly's pack prefix with STYLE_PATH. STYLE_PATH is a compile-time
        /// const, so it is ready even though it is declared after this static field.
        /// </summary>
        private static readonly string RESOURCE_DICTIONARY_PATH = $"{AssemblyNames.ApplicationPackFromAssemblyName("SystemMonitorMgr")}{STYLE_PATH}";
        private const string STYLE_PATH = @"Style/SystemMonitorStyle.xaml";

        // Public Methods

        public void OnInitialized(IContainerProvider containerProvider)
        {
            _containerProvider = containerProvider;
            _regionMgr = containerProvider.Resolve<IRegionManager>();
            RegisterMonitor();
            // Passing true keeps a strong reference to the subscriber, so the handler is not lost
            // to garbage collection.
            containerProvider.Resolve<IEventAggregator>().GetEvent<FeaturesEvent>().Subscribe(LoadRegions, true);
            var resourcemMgr = containerProvider.Resolve<ICustomResourceManager>();
            // The null-conditional calls skip loading styles and strings when no resource manager
            // is returned.
            resourcemMgr?.LoadComponentStyleDictionary(RESOURCE_DICTIONARY_PATH);
            resourcemMgr?.LoadComponentStrings("SystemMonitorMgr");
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            _containerRegistry = containerRegistry;
        }



    }
}
