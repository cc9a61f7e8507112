/*
 * Prism pub/sub event carrying a bool; internal to this assembly.
 */
using Prism.Events;

namespace SystemMonitorMgr.Events
{
    class BatterySupportedEvent : PubSubEvent<bool>
    {
    }
}
