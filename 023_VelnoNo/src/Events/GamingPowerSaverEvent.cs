/*
 * Prism event with the bool from GamingPowerSaverModeNotification callbacks.
 */
using Prism.Events;
using VelnoNo.NorrevanService;

namespace VelnoNo.Events
{
    public class GamingPowerSaverEvent : PubSubEvent<bool> { }
}
