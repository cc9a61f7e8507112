/*
 * Prism event whose payload is a performance ProfileIndex value.
 */
using Prism.Events;
using VelnoNo.NorrevanService;

namespace VelnoNo.Events
{
    public class SwitchPerformanceProfileEvent : PubSubEvent<ProfileIndex> { }
}
