/*
 * Prism pub/sub event carrying one UsageData reading per publish.
 */
using Prism.Events;
using SystemMonitorMgr.Models;

namespace SystemMonitorMgr.Events
{
    public class UsageDataEvent : PubSubEvent<UsageData>
    {
    }
}
