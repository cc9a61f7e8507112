/*
 * Prism pub-sub event with no payload, raised purely as a notification.
 */
using Prism.Events;

namespace Infrastructure.Events
{
    public class LogoLoadedEvent : PubSubEvent
    {
    }
}
