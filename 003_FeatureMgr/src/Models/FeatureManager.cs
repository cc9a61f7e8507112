/*
 * Decides which feature modules to load for the current machine and lays out where their content
 * goes. LoadFeatures takes the SDK manager's feature list and trims features this app does not
 * show. It then checks the machine type and SDK and publishes either one platform-status event, or
 * the row layout followed by the module loads. GetContentRegions turns feature priorities and
 * indexes into region names for three rows, and LoadFeatureModules maps feature types to Prism
 * module names, loading the audio module first. Both steps work on the shared _supported list, and
 * the closing FeaturesEvent publishes that list with any priorities changed along the way.
 */
using FeatureMgr.Enums;
using FeatureMgr.Events;
using FeatureMgr.Interfaces;
using Infrastructure.Events;
using Infrastructure.Models.FeatureMgr;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

namespace FeatureMgr.Models
{
    public class FeatureManager : IFeatureManager
    {

        private readonly ISdkManager _sdkManager;
        private readonly IEventAggregator _events;
        private readonly IModuleManager _moduleManager;

        /// <summary>
        /// GetFeatureList hands out this same list, so callers see later edits made here, including
        /// the priority and index changes in GetContentRegions.
        /// </summary>
        private List<Feature> _supported = new List<Feature>();
        /// <summary>
        /// Set once the shared keyboard module is requested, so later keyboard feature types skip
        /// it; it is never reset.
        /// </summary>
        private bool keyboardLoaded = false;
        private const IntelPlatformType ThisNUCType = IntelPlatformType.AC;

        /// <summary>
        /// Machine types in this list get a mismatch event for a known but different platform; a
        /// type that is not here and is not AC or RC counts as unsupported.
        /// </summary>
        readonly List<IntelPlatformType> KnownNucSystems = new List<IntelPlatformType>() { IntelPlatformType.BC,
                                                                                           IntelPlatformType.EB,
                                                                                           IntelPlatformType.PA,
                                                                                           IntelPlatformType.PH,
                                                                                           IntelPlatformType.DB,
                                                                                           IntelPlatformType.ED,
                                                                                           IntelPlatformType.KC,
                                                                                           IntelPlatformType.SN,
        };

        Stopwatch sw = new Stopwatch();


        public FeatureManager(IEventAggregator events, IModuleManager moduleManager, ISdkManager sdkManager)
        {
            _sdkManager = sdkManager;
            _events = events;
            _moduleManager = moduleManager;
        }

        public void LoadFeatures()
        {
            // The list is read and trimmed before the platform checks, so GetFeatureList returns
            // it even when a branch below returns early.
            GetSupportedFeatures();



            // Only an AC machine with a known SDK gets past this chain; every other branch
            // publishes exactly one status event and returns before any layout or module work.
            if (IntelPlatformType.AC == _sdkManager.MachineType)
            {
                if (_sdkManager.Sdk == SdkType.Unknown)
                {
                    _events.GetEvent<NoServiceInstalledEvent>().Publish();
                    return;
                }
            }
            else if (_sdkManager.MachineType == IntelPlatformType.RC)
            {
                _events.GetEvent<UnmatchRcPlatformEvent>().Publish();
                return;
            }
            else if (KnownNucSystems.Contains(_sdkManager.MachineType))
            {
                _events.GetEvent<UnmatchNucPlatformEvent>().Publish();
                return;
            }
            else
            {
                _events.GetEvent<UnsupportedPlatformEvent>().Publish();
                return;
            }

            // Trimming can leave nothing to show, and that case is reported the same way as an
            // unknown machine.
            if (_supported == null || _supported.Count == 0)
            {
                _events.GetEvent<UnsupportedPlatformEvent>().Publish();
                return;
            }

            // GetContentRegions may move a priority 2 feature into row 1, and that change carries
            // into the list that LoadFeatureModules publishes at its end.
            _events.GetEvent<ContentRegionsEvent>().Publish(GetContentRegions());
            LoadFeatureModules();
        }

        /// <summary>
        /// Builds region names from ContentRegion plus the priority plus the index, grouped by row:
        /// top (0), primary (1) and secondary (2). A feature with PriorityLevel 1 and Index 3 gets
        /// ContentRegion13, and other priorities get no region. The tuple key is the row number,
        /// which ProfilesViewModel.LoadRegions uses to choose its list.
        /// </summary>
        private List<Tuple<int, List<string>>> GetContentRegions()
        {
            var regions = new List<Tuple<int, List<string>>>();
            var topRowRegion = new List<string>();
            var primaryRowRegion = new List<string>(); // first row
            var secondaryRow = new List<string>(); // second row
            var supporting = new List<Feature>();

            // Sorting by priority and then index puts duplicates next to each other, which the
            // skip check below relies on.
            supporting = _supported.OrderBy(f => f.PriorityLevel).ThenBy(f => f.Index).ToList();
            for (int i = 0; i < supporting.Count; i++)
            {
                // Features with the same priority and index share one region name, so only the
                // first of them adds an entry.
                if ((i > 0) && (supporting[i].PriorityLevel == supporting[i - 1].PriorityLevel) && (supporting[i].Index == supporting[i - 1].Index))
                    continue;

                switch (supporting[i].PriorityLevel)
                {
                    case 0:
                        topRowRegion.Add("ContentRegion" + supporting[i].PriorityLevel.ToString() + supporting[i].Index.ToString());
                        break;
                    case 1:
                        primaryRowRegion.Add("ContentRegion" + supporting[i].PriorityLevel.ToString() + supporting[i].Index.ToString());
                        break;
                    case 2:
                        secondaryRow.Add("ContentRegion" + supporting[i].PriorityLevel.ToString() + supporting[i].Index.ToString());
                        break;
                    default:
                        break;
                }
            }

            // Pulls a lone secondary feature into the primary row when all rows together hold
            // fewer than four names. Example: top 1, primary 1 (ContentRegion10), secondary 1,
            // total 3. Primary gains ContentRegion11, and the secondary feature becomes priority
            // 1, index 1. With two primary names already, the new name would be ContentRegion12
            // and the index 2.
            if ((topRowRegion.Count + primaryRowRegion.Count + secondaryRow.Count < 4) && (secondaryRow.Count == 1)) // 4 is max features in row. And no supporting row.
            {
                //move only feature from bottom up.
                primaryRowRegion.Add("ContentRegion" + 1 + primaryRowRegion.Count);
                // Every priority 2 feature is moved, duplicates included, and these are the same
                // objects held in _supported, so the change lasts beyond this method.
                for (int i = 0; i < supporting.Count; i++)
                {
                    if (supporting[i].PriorityLevel == 2)
                    {
                        supporting[i].PriorityLevel = 1;
                        supporting[i].Index = primaryRowRegion.Count - 1;
                    }
                }
                secondaryRow.Clear();


            }


            regions.Add(new Tuple<int, List<string>>(0, topRowRegion));
            regions.Add(new Tuple<int, List<string>>(1, primaryRowRegion));
            regions.Add(new Tuple<int, List<string>>(2, secondaryRow));

            return regions;
        }

        private void GetSupportedFeatures()
        {
            _supported = _sdkManager.SupportedFeatures;

            RemoveFeaturesNotYetSupportedInSelteza();
        }

        private void RemoveFeaturesNotYetSupportedInSelteza()
        {
            // Power mode stays only when its SupportedInterfaces includes the interface type
            // tested here.
            _supported.RemoveAll(x => ((x.Type == FeatureType.PowerMode) && (!x.SupportedInterfaces.Contains(FeatureInterfaceType.Intel))));                 // only supported with Intel SDK for this feature
            _supported.RemoveAll(x => x.Type == FeatureType.ArcProfile);                                    // Selteza does not support Arc Settings
            _supported.RemoveAll(x => x.Type == FeatureType.FnLock);
            // With five or fewer features left, a system monitor at priority 0 moves to the
            // secondary row. Find takes only the first SystemMonitor entry, the ?. check covers
            // the case where there is none, and any other priority is left as it is.
            if (_supported.Count <= 5)
            {
                var pm = _supported.Find(x => x.Type == FeatureType.SystemMonitor);
                if (pm?.PriorityLevel == 0)
                {
                    pm.PriorityLevel = 2;
                }
            }

        }

        /// <summary>
        /// Requests modules one feature at a time on the calling thread, in the order built below,
        /// and publishes FeaturesEvent after the last one.
        /// </summary>
        private void LoadFeatureModules()
        {
            _moduleManager.LoadModuleCompleted += _moduleManager_LoadModuleCompleted;

            var firstModules = new List<Feature>();

            // load local first, since it is dependency for other modules.
            var frontal = _supported.SingleOrDefault(n => n.Type == FeatureType.AudioTuning);
            // SingleOrDefault throws if more than one AudioTuning feature is present.
            if (frontal != null)
            {
                firstModules.Add(frontal);
            }
            // The rest keep their list order; AudioTuning is skipped here because the single match
            // above is already first.
            foreach (var item in _supported)
            {
                if (item.Type != FeatureType.AudioTuning)
                    firstModules.Add(item);
            }

            foreach (var feature in firstModules)
            {
                sw.Restart();
                // Types with no case, or with an empty one, load nothing but stay in the published
                // list.
                switch (feature.Type)
                {
                    // PM Power Modes
                    case FeatureType.PowerMode:                  
                        {
                            // Power mode loads a module under one SDK value only; under any other
                            // SDK nothing is loaded for it.
                            if (SdkType.Intel != _sdkManager.Sdk)
                            {
                                if (SdkType.Norrevan == _sdkManager.Sdk)
                                {
                                    _moduleManager.LoadModule("MobileDisplayModeMgrModule");
                                }
                            }

                            break;
                        }

                    // Keyboard Settings Mgr
                    case FeatureType.KbdTimeout:
                    case FeatureType.KbdBrightnessMgr:
                    case FeatureType.KbdTimeoutEnable:
                    case FeatureType.KbdTimeoutDisable:
                    case FeatureType.KbdTimeoutInfo:
                    case FeatureType.MobileKeyboarLighting6Confy:
                    case FeatureType.MobileKeyboarLighting6Hinge:
                    case FeatureType.MobileKeyboarLighting6Yoga:
                    case FeatureType.MobileKeyboarLighting6FreeHinge:
                    case FeatureType.MobileKeyboarLighting6Mech:
                    case FeatureType.MobileKeyboarLighting6HingeP:
                    case FeatureType.MobileKeyboarLighting6SlimCls:
                        // Several keyboard feature types share one module, and this flag makes sure
                        // it loads only once. Its detail pages take the ISystemMonitor that the
                        // system monitor module registers, so that module loads first.
                        if (!keyboardLoaded)
                        {
                            _moduleManager.LoadModule("SystemMonitorMgrModule");
                            _moduleManager.LoadModule("MobileKeyboardSettingsMgrModule");
                            keyboardLoaded = true;
                        }
                        break;

                    // Keyboard lamp Mgr
                    // only single color supported in SELTEZA.
                    case FeatureType.KeyboardLedSingleColor:
                            _moduleManager.LoadModule("KeyboardLedProfileSingleColorMgrModule");
                            break;

                    // Performance Mgr
                    case FeatureType.CpuFanControl:
                    case FeatureType.GpuFanControl:
                    case FeatureType.MemoryCardFanControl:
                    case FeatureType.CpuPowerMode:
                    case FeatureType.dGpuPowerMode:
                    case FeatureType.FanPowerMode:
                        {
                            // The two SDK values choose different performance modules, and any
                            // other value loads none. Each of the six types reaches this branch,
                            // so LoadModule is called once for each matching feature.
                            if (SdkType.Intel == _sdkManager.Sdk)                                                   // Intel.
                            {
                                _moduleManager.LoadModule("SystemPerformanceMgrModule");
                            }
                            else if (SdkType.Norrevan == _sdkManager.Sdk)                                              // Norrevan.
                            {
                                _moduleManager.LoadModule("MobilePerformanceMgrModule");
                            }

                            break;
                        }

                    // System Monitor Mgr
                    case FeatureType.SystemMonitor:
                        // The keyboard branch also requests this module, so when both kinds of
                        // feature are present it is requested twice.
                        _moduleManager.LoadModule("SystemMonitorMgrModule");
                        break;

                    // Local Audio.
                    case FeatureType.AudioTuning:
                        _moduleManager.LoadModule("NucAudioMgrModule");
                        break;

                    // Enhanced Batt. Charge
                    case FeatureType.BatteryChargeEnhanced:
                        _moduleManager.LoadModule("MobileBatterySettingsMgrModule");
                        break;
                    case FeatureType.FnLock:
                        break;
                    case FeatureType.CustomProfile:                       
                        break;
                    case FeatureType.PresetOSAutomation:
                        break;
                    case FeatureType.LightingFx:
                        break;
                    case FeatureType.LightingFxZone:
                        break;

                    // Alexa light bar
                    case FeatureType.Colors:
                        _moduleManager.LoadModule("AlexaLightBarMgrModule");
                        break;

                    // Light bar indicators
                    case FeatureType.LightBarIndicator:
                        _moduleManager.LoadModule("LightBarIndicatorMgrModule");
                        break;

                    // Per-key RGB keyboard
                    case FeatureType.KeyboardLedIndividualKeyControl:
                        _moduleManager.LoadModule("MobileKeyboardLedMgrModule");
                        break;

                    // Light bar LEDs
                    case FeatureType.LightbarSingleColor:
                    case FeatureType.LightbarMultiColor:
                        _moduleManager.LoadModule("MobileLightBarLedMgrModule");
                        break;

                    // Chassis LEDs
                    case FeatureType.ChassisLed:
                        _moduleManager.LoadModule("NucLedMgrModule");
                        break;

                    // User presence
                    case FeatureType.UserPresence:
                        _moduleManager.LoadModule("UserPresenceMgrModule");
                        break;
                    case FeatureType.UserPresenceCst:
                        _moduleManager.LoadModule("UserPresenceCstMgrModule");
                        break;

                    // Collaboration effects
                    case FeatureType.IntelligentCollab:
                        _moduleManager.LoadModule("IntelligentCollabMgrModule");
                        break;
                }

                // give things chance to stabilize
                System.Threading.Thread.Sleep(5);
                sw.Stop();
                // The logged time for each feature includes the 5 ms sleep above.
                System.Console.WriteLine("########################" + feature.Type + " loaded..... " + sw.ElapsedMilliseconds.ToString() + " ms");
            }


            // Publishes the live _supported list, including any priority and index changes made in
            // GetContentRegions.
            _events.GetEvent<FeaturesEvent>().Publish(_supported);
        }

        private void _moduleManager_LoadModuleCompleted(object sender, LoadModuleCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Returns the live list, not a copy; before LoadFeatures runs it is the empty list from
        /// the field initializer.
        /// </summary>
        public List<Feature> GetFeatureList()
        {
            return _supported;
        }
    }
}
