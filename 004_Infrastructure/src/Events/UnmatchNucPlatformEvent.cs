/*
 * Prism pub-sub event with no payload; subscribers receive only the signal.
 */
using Prism.Events;

namespace Infrastructure.Events
{
    public class UnmatchNucPlatformEvent : PubSubEvent
    {
    }
}
