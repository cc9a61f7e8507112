using Prism.Events;
using Prism.Mvvm;
using SystemMonitorMgr.Enums;
using SystemMonitorMgr.Events;
using SystemMonitorMgr.Models;
using System.Collections.Generic;

namespace SystemMonitorMgr.ViewModels
{
    /// <summary>
    /// CPU gauge whose name comes from the first SystemComponentNamesEvent rather than from the
    /// monitor.
    /// </summary>
    public class RightSideCpuUsageGaugeViewModel : CpuUsageGaugeViewModel
    {
        private readonly IEventAggregator _events;
        private string _cpuString;

        public string CpuString
        {
            get
            {
                return _cpuString;
            }

            set
            {
                SetProperty(ref _cpuString, value);
            }
        }

        public RightSideCpuUsageGaugeViewModel(IEventAggregator events) : base(events)
        {
            _events = events;
            Gauge = new UsageGaugeDataContext(SystemDataType.Cpu, events.GetEvent<UsageDataEvent>(), 0, 0);
            _events.GetEvent<SystemComponentNamesEvent>().Subscribe(GetStringName);
        }

        /// <summary>
        /// Waits while the dictionary has no Cpu entry yet (it is published before the system info
        /// arrives). Once the name is set the handler unsubscribes, so it is set only once.
        /// </summary>
        private void GetStringName(Dictionary<SystemDataType, string> obj)
        {
            if (!obj.TryGetValue(SystemDataType.Cpu, out string name))
                return;
            CpuString = name;
            _events.GetEvent<SystemComponentNamesEvent>().Unsubscribe(GetStringName);
        }
    }
}
