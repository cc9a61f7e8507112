/*
 * Wires the audio tuning feature into a Prism shell and checks the installed audio driver. Prism
 * calls RegisterTypes before OnInitialized, and the registry kept there is used later by
 * LoadRegions. LoadRegions runs when FeaturesEvent is published. For each AudioTuning feature it
 * registers both audio views for navigation and puts the summary card into that feature's content
 * region. SoundResearchMgr is registered as a singleton, so both views share its view model.
 * VersionCheck reads signed PnP drivers through WMI and reports whether the audio effects
 * component is at or above a minimum version.
 */
using CustomizationMgr.Interfaces;
using Infrastructure.Events;
using Infrastructure.Models;
using Infrastructure.Models.FeatureMgr;
using NucAudioMgr.Models;
using NucAudioMgr.ViewModels;
using NucAudioMgr.Views;
using BeldaZa;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Management;
using System.Windows;

namespace NucAudioMgr
{
    public class NucAudioMgrModule : IModule
    {
        private IRegionManager _regionMgr;
        private IContainerRegistry _containerRegistry;
        private IContainerProvider _containerProvider;
        private const string STYLE_PATH = "Style/NucAudioStyle.xaml";
        /// <summary>
        /// Pack URI of the module's style dictionary: the NucAudioMgr assembly prefix followed by
        /// STYLE_PATH.
        /// </summary>
        private static readonly string RESOURCE_DICTIONARY_PATH =
            string.Concat(AssemblyNames.ApplicationPackFromAssemblyName("NucAudioMgr"),
                          STYLE_PATH);
        

        public void OnInitialized(IContainerProvider containerProvider)
        {
            _containerProvider = containerProvider;
            _regionMgr = containerProvider.Resolve<IRegionManager>();
            var event_aggregator = containerProvider.Resolve<IEventAggregator>();
            // Passing true keeps a strong reference to this module, so LoadRegions keeps receiving
            // FeaturesEvent, and each publish registers the views again.
            event_aggregator.GetEvent<FeaturesEvent>().Subscribe(LoadRegions, true);
            var resourceManager = containerProvider.Resolve<ICustomResourceManager>();
            // If ICustomResourceManager resolves to null, the style, the strings and the custom
            // setting defaults are all skipped.
            resourceManager?.LoadComponentStyleDictionary(RESOURCE_DICTIONARY_PATH);
            resourceManager?.LoadComponentStrings("NucAudioMgr");
            resourceManager?.AddKnownCustomSettingType(typeof(AudioTuningCustomSettings), AudioTuningCustomSettings.GetDefaultSettings());
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            _containerRegistry = containerRegistry;
            // One shared instance: its constructor runs the driver check and creates the view
            // model once, and both views receive that instance.
            var EngineManagers = _containerRegistry.RegisterSingleton< SoundResearchMgr, SoundResearchMgr>();
        }

        private void LoadRegions(List<Feature> features)
        {
            foreach(var feature in features)
            {
                switch (feature.Type)
                {
                    case FeatureType.AudioTuning:
                        _containerRegistry.RegisterForNavigation(typeof(NucAudioSummaryView), "NucAudioSummaryView");
                        _containerRegistry.RegisterForNavigation(typeof(NucAudioView), "NucAudioView");
                        // The region name is CONTENT_REGION with the priority and index appended
                        // as text; priority 2 and index 0 append "20".
                        _regionMgr.RegisterViewWithRegion(NavigationConstants.CONTENT_REGION + feature.PriorityLevel.ToString() + feature.Index.ToString(), typeof(NucAudioSummaryView));
                        break;

                    // Feature types other than AudioTuning add nothing.
                    default:
                        break;
                }
            }
        }
    }

    



    /// <summary>
    /// Minimum driver version gate that SoundResearchMgr checks before it builds its view model.
    /// </summary>
    internal static class VersionCheck
    {
        public static bool SupportAudioDriver()
        {
            var scope = string.Empty;
            // The empty scope leaves the local root\CIMV2 namespace, and the query lists every
            // signed Plug and Play driver.
            var searcher = new ManagementObjectSearcher(scope + @"root\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
            var ManagementObjects = searcher.Get();

            Console.WriteLine("{0} instance{1}\n", ManagementObjects.Count, ManagementObjects.Count == 1 ? string.Empty : "s");

            foreach (var mo in ManagementObjects)
            {
                try
                {
                    var Description = mo["Description"]?.ToString();
                    // Lower-casing makes the description match case-insensitive; a missing
                    // Description gives null and no match.
                    if (Description?.ToLowerInvariant() == "sound research audio effects component")
                    {
                        // DriverVersion must have at least four dot-separated numeric parts.
                        // Otherwise indexing or Convert throws, and the catch moves on to the next
                        // driver.
                        var ModuleVersionString = mo["DriverVersion"].ToString();
                        var VersionStringSplit = ModuleVersionString.Split('.');
                        var ModuleVersion = new Version(Convert.ToInt32(VersionStringSplit[0]), Convert.ToInt32(VersionStringSplit[1]), Convert.ToInt32(VersionStringSplit[2]), Convert.ToInt32(VersionStringSplit[3]));

                        var MinVersionString = "2.0.10.61";
                        var MinVersionStringSplit = MinVersionString.Split('.');
                        var MinDriverVersion = new Version(Convert.ToInt32(MinVersionStringSplit[0]), Convert.ToInt32(MinVersionStringSplit[1]), Convert.ToInt32(MinVersionStringSplit[2]), Convert.ToInt32(MinVersionStringSplit[3]));


                        if (ModuleVersion.CompareTo(MinDriverVersion) >= 0)
                        {
                            return true;
                        }
                        // The first matching driver that parses decides; one below the minimum
                        // ends the search with false.
                        break;
                    }
                }
                catch (Exception){}
            }

            // Reached when no driver matches, the matching driver is too old, or every match
            // failed to parse.
            return false;
        }

    }
}
