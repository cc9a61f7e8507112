/*
 * Shows a CPU usage gauge together with the CPU name taken from the injected monitor. The name is
 * read once in the constructor and is never refreshed afterwards.
 */
using Prism.Events;
using Prism.Mvvm;
using SystemMonitorMgr.Enums;
using SystemMonitorMgr.Events;
using SystemMonitorMgr.Interfaces;
using SystemMonitorMgr.Models;

namespace SystemMonitorMgr.ViewModels
{
    internal class PerformanceCpuGaugeViewModel : CpuUsageGaugeViewModel
    {
        private readonly IEventAggregator _events;
        private ISystemMonitor _systemMonitor;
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

        public PerformanceCpuGaugeViewModel(IEventAggregator events, ISystemMonitor monitor) : base(events)
        {
            _events = events;
            _systemMonitor = monitor;
            // The base constructor has already assigned a Cpu gauge, so this replaces it with a
            // new gauge of the same type and raises a second change notification.
            Gauge = new UsageGaugeDataContext(SystemDataType.Cpu, events.GetEvent<UsageDataEvent>(), 0, 0);
            // A CPU name that changes after construction is not picked up here.
            CpuString = monitor.CpuName;
        }
    }
}
