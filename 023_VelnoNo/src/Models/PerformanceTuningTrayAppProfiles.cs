/*
 * Builds the tray menu actions that switch the service between the Performance, Balanced and
 * BatterySaver profiles, and announces each switch through OsdNotificationEvent while OSD is on.
 * LoadProfilesForTrayApp has to run first: it stores the event aggregator, subscribes to
 * OsdEnabledEvent and loads the saved OSD flag, and SetProfile reads both later. With custom
 * profiles, each action first pushes that profile's AC and DC modes to the service and then
 * applies it; without them, an action only applies the index.
 */
using Infrastructure.Converters;
using Infrastructure.Models;
using Infrastructure.Utilities;
using Prism.Events;
using Prism.Logging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using VelnoNo.Events;
using VelnoNo.NorrevanService;

namespace VelnoNo.Models
{
    public static class PerformanceTuningTrayAppProfiles
    {
        /// <summary>
        /// Ends in a backslash so that GetPreviousOsdState can append the file name with plain
        /// string concatenation.
        /// </summary>
        public static readonly string OSD_SETTINGS_DIRECTORY = Path.Combine(ApplicationConstants.GetProfileFolderPath(), @"OSDSettings\");
        const string OSD_SETTINGS_FILE = "OSDSettings.json";
        /// <summary>
        /// Shared by every menu action; set from the saved file at load and overwritten whenever
        /// OsdEnabledEvent is published.
        /// </summary>
        static bool osdEnabled = false;
        static IEventAggregator _events;

        public static Dictionary<string, EventHandler> LoadProfilesForTrayApp(ILoggerFacade logger,
            INorrevanService client,
            ObservableCollection<PerformanceProfile> customProfiles = null, IEventAggregator events = null)
        {
            _events = events;
            _events.GetEvent<OsdEnabledEvent>().Subscribe(ExternalOsdEnabled);
            osdEnabled = GetPreviousOsdState();
            if (customProfiles != null)
            {
                // These locals are captured by the lambdas below; an index missing from
                // customProfiles leaves its local null, so that action skips UpdateProfile, and a
                // repeated index keeps the last one seen.
                PerformanceProfile Performance = null, Balanced = null, BatterySaver = null;
                foreach (PerformanceProfile k in customProfiles)
                {
                    ProfileIndex index = k.Index;
                    // Fresh PerformanceMode objects are built, so the menu holds its own instances
                    // instead of the collection's Ac and Dc objects.
                    PerformanceMode ac = new PerformanceMode()
                    {
                        CpuMode = k.Ac.CpuMode,
                        DGpuMode = k.Ac.DGpuMode,
                        FanMode = k.Ac.FanMode
                    };
                    PerformanceMode dc = new PerformanceMode()
                    {
                        CpuMode = k.Dc.CpuMode,
                        DGpuMode = k.Dc.DGpuMode,
                        FanMode = k.Dc.FanMode
                    };
                    // Indices other than the three handled here are dropped.
                    switch (index)
                    {
                        case ProfileIndex.Performance:
                            Performance = new PerformanceProfile { Index = index, Ac = ac, Dc = dc };

                            break;
                        case ProfileIndex.Balanced:
                            Balanced = new PerformanceProfile { Index = index, Ac = ac, Dc = dc };
                            break;
                        case ProfileIndex.BatterySaver:
                            BatterySaver = new PerformanceProfile { Index = index, Ac = ac, Dc = dc };
                            break;
                    }
                }
                // Keys are the localized menu texts; if two resources resolve to the same string,
                // the collection initializer's Add throws ArgumentException.
                return new Dictionary<string, EventHandler>
                {
                    { ResourceDictionaryConverter.GetString("SwitchToPerformanceString"),
                        (s, e) => SetProfile(logger, client, ProfileIndex.Performance, Performance) },
                    { ResourceDictionaryConverter.GetString("SwitchToBalancedString"),
                        (s, e) => SetProfile(logger, client, ProfileIndex.Balanced, Balanced) },
                    { ResourceDictionaryConverter.GetString("SwitchToBatterySaverString"),
                        (s, e) => SetProfile(logger, client, ProfileIndex.BatterySaver, BatterySaver) }
                };
            }

            return new Dictionary<string, EventHandler>
            {
                { ResourceDictionaryConverter.GetString("SwitchToPerformanceString"),
                        (s,e) => SetProfile(logger, client, ProfileIndex.Performance) },
                { ResourceDictionaryConverter.GetString("SwitchToBalancedString"),
                        (s,e) => SetProfile(logger, client, ProfileIndex.Balanced) },
                { ResourceDictionaryConverter.GetString("SwitchToBatterySaverString"),
                        (s,e) => SetProfile(logger, client, ProfileIndex.BatterySaver) }
            };
        }

        /// <summary>
        /// Subscriber for OsdEnabledEvent; the callback handler publishes true on every OSD
        /// notification, which turns on OSD for later tray switches.
        /// </summary>
        private static void ExternalOsdEnabled(bool enabled)
        {
            osdEnabled = enabled;
        }

        /// <summary>
        /// Reads a single bool from the JSON settings file at OSD_SETTINGS_DIRECTORY +
        /// OSD_SETTINGS_FILE.
        /// </summary>
        public static bool GetPreviousOsdState()
        {
            return SeltezaJsonSerializer.Deserialize<bool>(OSD_SETTINGS_DIRECTORY + OSD_SETTINGS_FILE, new List<Type> { typeof(bool) });
        }

        /// <summary>
        /// Pushes the new AC and DC modes before ApplyProfile so the applied profile uses them; any
        /// exception is logged at Debug level and not rethrown, so a failed menu click does not
        /// escape the handler.
        /// </summary>
        static void SetProfile(ILoggerFacade logger, INorrevanService Client, ProfileIndex Index, PerformanceProfile Profile = null)
        {
            try
            {
                if (Profile != null)
                {
                    Client.UpdateProfile(Index, Profile.Ac, Profile.Dc);
                }
                Client.ApplyProfile(Index);
                // Reports the switch as an OsdType.PerformanceMode notification whose status is
                // the profile index cast to int.
                if (osdEnabled) _events.GetEvent<OsdNotificationEvent>()
                .Publish(new KeyValuePair<OsdType, int>(OsdType.PerformanceMode, (int)Index));
            }
            catch (Exception exception)
            {
                logger.Log("New Profile Index: " + exception.ToString(), Category.Debug, Priority.None);
            }
        }
    }
}
