/*
 * Keeps a fan list for a tuning view that starts as the default set and is replaced by each fan
 * status event. Its own Fans and handler sit beside the base class's, so this Fans hides the
 * inherited one and both receive every update.
 */
using Prism.Events;
using SystemMonitorMgr.Constants;
using SystemMonitorMgr.Events;
using SystemMonitorMgr.Models;
using System.Collections.Generic;
using Prism.Mvvm;

namespace SystemMonitorMgr.ViewModels
{
    internal class PerformanceTuningFanViewModel : FanFullViewModel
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

        public PerformanceTuningFanViewModel(IEventAggregator events) : base(events)
        {
            events.GetEvent<FanStatusEvent>().Subscribe(UpdateFanStatus);
            _fans = DefaultData.FANS;
        }

        private void UpdateFanStatus(List<FanData> data)
        {
            Fans = data;
            // Forces bindings to refresh even when the published list is the same instance.
            this.RaisePropertyChanged(nameof(Fans));
        }
    }
}
