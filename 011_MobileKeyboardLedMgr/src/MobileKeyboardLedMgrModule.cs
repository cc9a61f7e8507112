/*
 * Registers the keyboard LED services as container singletons and, once the module is initialised,
 * hooks region loading to the features event and loads the module's styles, strings and known
 * custom setting types. Prism calls RegisterTypes before OnInitialized, so the singletons exist by
 * the time views or event handlers resolve them. Every call on the resolved resource manager is
 * null-conditional, so a null manager only skips the style, string and settings steps.
 */
using System;
using System.Collections.Generic;
using Prism.Ioc;
using Prism.Modularity;
using MobileKeyboardLedMgr.Views;
using Prism.Regions;
using Infrastructure;
using Prism.Events;
using Infrastructure.Events;
using CustomizationMgr.Interfaces;
using Infrastructure.Models.FeatureMgr;

namespace MobileKeyboardLedMgr
{
    public partial class MobileKeyboardLedMgrModule : IModule
    {
        private IRegionManager _regionMgr;
        IContainerRegistry _containerRegistry;

        private const string STYLE_PATH = @"Styles/MobileKeyboardLedStyles.xaml";
        private static readonly string RESOURCE_DICTIONARY_PATH = Infrastructure.Models.AssemblyNames.ApplicationPackFromAssemblyName("MobileKeyboardLedMgr");

        public void OnInitialized(IContainerProvider containerProvider)
        {
            _regionMgr = containerProvider.Resolve<IRegionManager>();
            IEventAggregator events = containerProvider.Resolve<IEventAggregator>();
            // Passing true keeps a strong reference to this module in the subscription, so
            // LoadRegions still runs on later FeaturesEvent publications even if nothing else
            // holds the module.
            events.GetEvent<FeaturesEvent>().Subscribe(LoadRegions, true);

            ICustomResourceManager customResourceManager = containerProvider.Resolve<ICustomResourceManager>();
            customResourceManager?.LoadComponentStyleDictionary(RESOURCE_DICTIONARY_PATH + STYLE_PATH);
            customResourceManager?.LoadComponentStrings("MobileKeyboardLedMgr");

            // KeyboardLedCustomSettings is registered together with its default values, while
            // Pattern and Key are registered only as types.
            customResourceManager?.AddKnownCustomSettingType(typeof(Storage.Data.KeyboardLedCustomSettings), Storage.Data.KeyboardLedCustomSettings.GetDefaultSettings());
            customResourceManager?.AddKnownCustomSettingTypes(new List<Type>() { typeof(Storage.Data.Pattern), typeof(Storage.Data.Key) });
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            _containerRegistry = containerRegistry;
            // Singletons, so both views and the file managers share one state of the keyboard.
            _containerRegistry.RegisterSingleton<Interfaces.ISettingsFileManager, Storage.Managers.SettingsFileManager>();
            _containerRegistry.RegisterSingleton<Interfaces.IKeyboardColorManager, ManagersKC.KeyboardColorManager>();
            _containerRegistry.RegisterSingleton<Interfaces.IKeyboardPatternManager, ManagersKC.KeyboardPatternManager>();
            _containerRegistry.RegisterSingleton<Interfaces.IKeyGroupsFileManager, Storage.Managers.KeyGroupsFileManager>();
            _containerRegistry.RegisterSingleton<Interfaces.IKeyboardProfileManager, Models.KeyboardProfileManager>();
        }
    }
}
