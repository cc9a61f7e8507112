/*
 * Declares the Prism pub/sub events for proximity readings, feature enable toggles, single setting
 * changes and notices that a feature's settings were reloaded.
 */
using Prism.Events;
using System;

namespace UserPresenceMgr.Events
{
    public class UserPresenceProximityEvent : PubSubEvent<float> { }

    public class UserPresenceEnableFeatureEvent : PubSubEvent<Tuple<ContextSensingClient.FeatureType, bool>> { }

    public class UserPresenceUpdateSettingEvent : PubSubEvent<Models.SetOptionData> { }

    public class UserPresenceSettingUpdatedEvent : PubSubEvent<ContextSensingClient.FeatureType> { }
}
