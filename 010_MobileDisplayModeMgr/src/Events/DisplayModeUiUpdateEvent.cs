/*
 * Declares a Prism PubSubEvent with no payload, which subscribers receive through the event
 * aggregator.
 */
using Prism.Events;

namespace MobileDisplayModeMgr.Events
{
    internal class DisplayModeUiUpdateEvent : PubSubEvent { }
}
