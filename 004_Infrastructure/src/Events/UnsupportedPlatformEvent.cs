/*
 * Prism pub-sub event without payload, used purely as a notification.
 */
using Prism.Events;

namespace Infrastructure.Events
{
    public class UnsupportedPlatformEvent : PubSubEvent
    {
    }
}
