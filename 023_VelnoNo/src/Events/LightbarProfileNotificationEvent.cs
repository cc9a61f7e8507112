/*
 * Prism event carrying the LightbarProfile from CurrentLightbarProfileNotification callbacks.
 */
using Prism.Events;
using VelnoNo.NorrevanService;

namespace VelnoNo.Events
{
    public class LightbarProfileNotificationEvent : PubSubEvent<LightbarProfile> { }
}
