/*
 * Prism event with the bool from EnableKeyboardLedsNotification callbacks.
 */
using Prism.Events;

namespace VelnoNo.Events
{
    public class EnableKeyboardLedsNotificationEvent : PubSubEvent<bool> { }
}
