/*
 * Prism pub/sub event carrying a string; internal to this assembly.
 */
using Prism.Events;

namespace SystemMonitorMgr.Events
{
    class BatteryRemainEvent : PubSubEvent<string>
    {
    }
}
