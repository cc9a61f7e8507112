/*
 * Prism event carrying the BatteryState forwarded by the service callback handler.
 */
using Prism.Events;
using VelnoNo.NorrevanService;

namespace VelnoNo.Events
{
    public class BatteryStateEvent : PubSubEvent<BatteryState> { }
}
