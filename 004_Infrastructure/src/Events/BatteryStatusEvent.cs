/*
 * Prism pub-sub event carrying a single integer value to its subscribers.
 */
using Prism.Events;

namespace Infrastructure.Events
{
    public class BatteryStatusEvent : PubSubEvent<int>
    {
    }
}
