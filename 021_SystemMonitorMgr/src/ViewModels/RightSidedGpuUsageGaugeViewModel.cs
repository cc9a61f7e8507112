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
        /// Throws KeyNotFoundException if the dictionary has no dGpu entry. The handler
        /// unsubscribes itself, so later name updates are ignored.
        /// </summary>
        private void GetStringName(Dictionary<SystemDataType,string> obj)
        {
            GpuString = obj[SystemDataType.dGpu];
            _events.GetEvent<SystemComponentNamesEvent>().Unsubscribe(GetStringName);
        }
    }
}
