/*
 * Prism event with the bool from EnableLightbarIndicatorsNotification callbacks.
 */
using Prism.Events;

namespace VelnoNo.Events
{
    public class EnableLightbarIndicatorsNotificationEvent : PubSubEvent<bool> { }
}
