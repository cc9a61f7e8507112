using Prism.Events;
using Prism.Mvvm;
using SystemMonitorMgr.Enums;
using SystemMonitorMgr.Events;
using SystemMonitorMgr.Models;
using System.Collections.Generic;

namespace SystemMonitorMgr.ViewModels
{
    /// <summary>
    /// Graphics gauge that takes its label from the first SystemComponentNamesEvent only.
    /// </summary>
    public class RightSidedGpuUsageGaugeViewModel : dGpuUsageGaugeViewModel
    {
        private readonly IEventAggregator _events;
        private string _gpuString;

        public string GpuString {
            get
            {
                return _gpuString;
            }

            set
            {
                SetProperty(ref _gpuString, value);
            }
        }

        public RightSidedGpuUsageGaugeViewModel(IEventAggregator events) : base(events)
        {
            _events = events;
            Gauge = new UsageGaugeDataContext(SystemDataType.dGpu, events.GetEvent<UsageDataEvent>(), 0, 0);
            _events.GetEvent<SystemComponentNamesEvent>().Subscribe(GetStringName);
        }

        /// <summary>
        /// Waits while the dictionary has no dGpu entry (none before the system info arrives, and
        /// none on a machine without one). Once the name is set the handler unsubscribes itself,
        /// so later name updates are ignored.
        /// </summary>
        private void GetStringName(Dictionary<SystemDataType,string> obj)
        {
            if (!obj.TryGetValue(SystemDataType.dGpu, out string name))
                return;
            GpuString = name;
            _events.GetEvent<SystemComponentNamesEvent>().Unsubscribe(GetStringName);
        }
    }
}
