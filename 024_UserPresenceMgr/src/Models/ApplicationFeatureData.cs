/*
 * Sends this application's name and its fixed list of presence events to the settings channel, but
 * only when the reported app features differ from them. ApplyAppSettings publishes at most two
 * UserPresenceUpdateSettingEvent messages through the given aggregator and keeps no state of its
 * own.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ContextSensingClient;
using Infrastructure.Events;
using Prism.Events;
using UserPresenceMgr.Events;

namespace UserPresenceMgr.Models
{
    public static class ApplicationFeatureData
    {
        /// <summary>
        /// Read once, when the type is first used, and compared with the app name reported in the
        /// features.
        /// </summary>
        private static readonly string _appName = Assembly.GetEntryAssembly().GetName().Name;
        private static readonly List<string> _enabledEvents =
            new List<string> { "ExternalMonitor", "WalkAwayLock", "WakeOnApproach", "ProximityDistance" };
        private const FeatureType TYPE = FeatureType.App;

        public static void ApplyAppSettings(IEventAggregator events, AppFeatures features)
        {
            if (features.AppName != _appName)
            {
                var data = new SetOptionData(FeatureType.App, FeatureProperty.Status, _appName);
                events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(data);
            }

            // Except compares as sets, so order and duplicates do not count. For example, reported
            // {WakeOnApproach, ExternalMonitor, ProximityDistance, WalkAwayLock} gives two empty
            // lists, and nothing is published.
            var subscribeEvents = features.EnabledEvents.Except(_enabledEvents).ToList();
            var unsubscribeEvents = _enabledEvents.Except(features.EnabledEvents).ToList();
            if (subscribeEvents.Count > 0 || unsubscribeEvents.Count > 0)
            {
                // The message carries the whole fixed list, not the differences just computed.
                var subscriptions =
                    new SetOptionData(FeatureType.App, FeatureProperty.Subscription, _enabledEvents);
                events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(subscriptions);
            }
        }
    }
}
