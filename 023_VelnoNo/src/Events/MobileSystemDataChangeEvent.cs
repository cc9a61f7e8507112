/*
 * Prism event carrying SystemMonitorData from SysMonitorNotification callbacks.
 */
using Prism.Events;
using VelnoNo.NorrevanService;

namespace VelnoNo.Events
{
    public class MobileSystemDataChangeEvent : PubSubEvent<SystemMonitorData> { }
}
