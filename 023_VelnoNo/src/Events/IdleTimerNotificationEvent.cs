/*
 * Prism event carrying AC and DC idle-timer seconds as one tuple.
 */
using Prism.Events;

namespace VelnoNo.Events
{
    public class IdleTimerNotificationEvent : PubSubEvent<(int AcSeconds, int DcSeconds)> { }
}
