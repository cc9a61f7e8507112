/*
 * Prism event carrying AC and DC seconds from LightBarIdleTimerNotification.
 */
using Prism.Events;

namespace VelnoNo.Events
{
    public class LightbarIdleTimerEvent : PubSubEvent<(int AcSeconds, int DcSeconds)> { }
}
