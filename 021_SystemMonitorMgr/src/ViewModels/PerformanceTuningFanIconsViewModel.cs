/*
 * Keeps a fan list for a tuning view that starts as the default set and follows the fan status
 * event. It declares its own Fans and handler beside the base class's, so this Fans hides the
 * inherited one and each event updates both lists.
 */
using Prism.Events;
using SystemMonitorMgr.Constants;
using SystemMonitorMgr.Events;
using System.Collections.Generic;
using Prism.Mvvm;
using SystemMonitorMgr.Models;

namespace SystemMonitorMgr.ViewModels
{
    public class PerformanceTuningFanIconsViewModel : FanFullViewModel
    {
        private List<FanData> _fans;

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

        public PerformanceTuningFanIconsViewModel(IEventAggregator events) : base(events)
        {
            events.GetEvent<FanStatusEvent>().Subscribe(UpdateFanStatus);
            _fans = DefaultData.FANS;
        }

        private void UpdateFanStatus(List<FanData> data)
        {
            Fans = data;
            // Forces a refresh even when the published list is the same instance as before.
            this.RaisePropertyChanged(nameof(Fans));
        }
    }
}
