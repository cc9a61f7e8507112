/*
 * Prism pub/sub event with no payload, published as a bare signal.
 */
using Prism.Events;

namespace SystemMonitorMgr.Events
{
    public class SystemMonitorDataChangeEvent : PubSubEvent
    {
    }
}
