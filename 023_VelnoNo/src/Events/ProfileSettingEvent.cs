/*
 * Prism event carrying the PerformanceProfile from ProfileSetting callbacks.
 */
using Prism.Events;
using VelnoNo.NorrevanService;

namespace VelnoNo.Events
{
    public class ProfileSettingEvent : PubSubEvent<PerformanceProfile> { }
}
