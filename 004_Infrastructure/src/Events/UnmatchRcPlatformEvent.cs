/*
 * Payloadless Prism event; publishing it just notifies every current subscriber.
 */
using Prism.Events;

namespace Infrastructure.Events
{
    public class UnmatchRcPlatformEvent : PubSubEvent
    {
    }
}
