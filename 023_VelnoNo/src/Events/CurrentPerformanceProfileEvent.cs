/*
 * Prism event carrying the ProfileIndex reported by the CurrentProfile callback.
 */
using Prism.Events;
using VelnoNo.NorrevanService;

namespace VelnoNo.Events
{
    public class CurrentPerformanceProfileEvent : PubSubEvent<ProfileIndex> { }
}
