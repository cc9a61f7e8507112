/*
 * Shows a dGpu usage gauge with the GPU name from the injected monitor, and collapses the name
 * area when the monitor reports no name. Because it derives from the CPU gauge view model, the
 * base constructor first builds a Cpu gauge, which this constructor then replaces.
 */
using Prism.Events;
using Prism.Mvvm;
using SystemMonitorMgr.Enums;
using SystemMonitorMgr.Events;
using SystemMonitorMgr.Interfaces;
using SystemMonitorMgr.Models;
using System.Windows;
using SystemMonitorMgr.Constants;

namespace SystemMonitorMgr.ViewModels
{
    internal class PerformanceGpuGaugeViewModel : CpuUsageGaugeViewModel
    {
        private readonly IEventAggregator _events;
        private ISystemMonitor _systemMonitor;
        private string _gpuString;

        /// <summary>
        /// This is a plain auto-property without change notification. It is set only in the
        /// constructor, so bindings see its value on their first read.
        /// </summary>
        public Visibility isGpuVisible { get; set; }
        public string GpuString
        {
            get
            {
                return _gpuString;
            }

            set
            {
                SetProperty(ref _gpuString, value);
            }
        }

        public PerformanceGpuGaugeViewModel(IEventAggregator events, ISystemMonitor monitor) : base(events)
        {
            _events = events;
            _systemMonitor = monitor;
            Gauge = new UsageGaugeDataContext(SystemDataType.dGpu, events.GetEvent<UsageDataEvent>(), 0, 0);

            // A null, empty or whitespace-only name leaves GpuString null and collapses the
            // element instead of showing a blank label.
            if (!string.IsNullOrWhiteSpace(monitor.GpuName))
            {
                GpuString = monitor.GpuName;
                isGpuVisible = Visibility.Visible;
            }
            else
            {
                isGpuVisible = Visibility.Collapsed;
            }
        }
    }
}
