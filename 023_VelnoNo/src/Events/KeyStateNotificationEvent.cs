/*
 * Prism event carrying the KeyState forwarded from KeyStateNotification callbacks.
 */
using Prism.Events;
using VelnoNo.NorrevanService;

namespace VelnoNo.Events
{
    public class KeyStateNotificationEvent : PubSubEvent<KeyState> { }
}
