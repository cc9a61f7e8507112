// Stand-in for the monitor discovery (enumerating the display monitors and querying their DDC/CI
// capabilities): no monitor is found here and no display change is reported. Like the discovery,
// it reports its result with MonitorStatusQueryCompleteEvent.
using System;
using System.Collections.Generic;
using PeripheralSettingsMgr.Events;
using Prism.Events;
using Prism.Logging;

namespace PeripheralSettingsMgr.Models.DisplayModes
{
    public class MonitorGroup
    {
        public static event Action DisplayStatusChanged { add { } remove { } }

        public List<MonitorSetting> Monitors { get; } = new List<MonitorSetting>();

        public MonitorGroup(ILoggerFacade logger, IEventAggregator events)
        {
            events.GetEvent<MonitorStatusQueryCompleteEvent>().Publish(this);
        }
    }
}
