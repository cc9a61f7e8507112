/*
 * Prism event without a payload, raised and handled through the event aggregator.
 */
using Prism.Events;

namespace MobileKeyboardLedMgr.Events
{
    public class ProjectAuroraEvent : PubSubEvent
    {
    }
}
