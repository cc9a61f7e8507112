/*
 * Prism PubSubEvent types that parts of the program publish and subscribe to through the event
 * aggregator. Each event's generic argument is its payload type, and UpdateUIEvent carries none.
 */
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Models;
using Prism.Events;

namespace NucLedMgr.WMI.Events
{
    internal class ProcessingCompleteEvent : PubSubEvent<bool> { }
    internal class AllLedsEnabledEvent     : PubSubEvent<bool> { }
    internal class AllLedsUpdatedEvent     : PubSubEvent<bool> { }
    internal class LedErrorEvent           : PubSubEvent<NucType> { }
    internal class UpdateUIEvent           : PubSubEvent { }
    internal class LedsLoadedEvent         : PubSubEvent<bool> { }
    internal class ProfileChangedEvent     : PubSubEvent<LedProfile> { }

    internal class LedColorBehaviorChangeEvent : PubSubEvent<Led> { }
}
