/*
 * Keeps the current fan list for a summary view and reports whether the injected monitor is of one
 * exact concrete type. The list starts as the default fan set and is replaced by each list
 * arriving on the fan status event. The monitor is kept only for that type check.
 */
using Prism.Events;
using Prism.Mvvm;
using SystemMonitorMgr.Constants;
using SystemMonitorMgr.Events;
using SystemMonitorMgr.Interfaces;
using SystemMonitorMgr.Models;
using System.Collections.Generic;
using System.Windows.Threading;

namespace SystemMonitorMgr.ViewModels
{
    public class NucPerformanceSummaryFanViewModel : BindableBase
    {
        private readonly ISystemMonitor _monitor;
        private List<FanData> _fans;
        private Dispatcher UiDispatcher;
        public List<FanData> Fans
        {
            get
            {
                return _fans;
            }

            set
            {
                SetProperty(ref _fans, value);
            }
        }

        /// <summary>
        /// Exact type match, so a subclass of NorrevanSystemMonitor reports false.
        /// </summary>
        public bool IsNorrevan
        {
            get
            {
                return _monitor.GetType() == typeof(NorrevanSystemMonitor);
            }
        }

        public NucPerformanceSummaryFanViewModel(IEventAggregator events, ISystemMonitor monitor)
        {
            UiDispatcher = Dispatcher.CurrentDispatcher;

            _monitor = monitor;

            events.GetEvent<FanStatusEvent>().Subscribe(UpdateFanStatus);
            // The field is set directly after subscribing, so the initial list raises no change
            // notification and bindings read it on first access.
            _fans = DefaultData.FANS;
        }

        private void UpdateFanStatus(List<FanData> data)
        {
            Fans = data;
            // The explicit notification makes bindings refresh even when the publisher resends the
            // same list instance, which SetProperty alone would not report.
            this.RaisePropertyChanged(nameof(Fans));
        }
    }
}
