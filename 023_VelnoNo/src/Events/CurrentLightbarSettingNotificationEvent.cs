/*
 * Prism event carrying the LightbarIndicatorSetting from CurrentLightbarSettingNotification
 * callbacks.
 */
using Prism.Events;
using VelnoNo.NorrevanService;

namespace VelnoNo.Events
{
    public class CurrentLightbarSettingNotificationEvent : PubSubEvent<LightbarIndicatorSetting> { }
}
