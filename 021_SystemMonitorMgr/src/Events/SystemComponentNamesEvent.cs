/*
 * Prism pub/sub event carrying a SystemDataType-to-string dictionary.
 */
using Prism.Events;
using SystemMonitorMgr.Enums;
using System.Collections.Generic;

namespace SystemMonitorMgr.Events
{
    public class SystemComponentNamesEvent : PubSubEvent<Dictionary<SystemDataType, string>>
    {
    }
}
