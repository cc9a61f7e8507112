/*
 * Holds the fan list for a fan view. It starts from the default fan set, and each list published
 * on the fan status event replaces it whole. Several fan view models inherit this behaviour
 * unchanged.
 */
using Prism.Events;
using SystemMonitorMgr.Constants;
using SystemMonitorMgr.Events;
using System.Collections.Generic;
using Prism.Mvvm;
using SystemMonitorMgr.Models;

namespace SystemMonitorMgr.ViewModels
{
    public class FanFullViewModel : BindableBase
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

        public FanFullViewModel(IEventAggregator events)
        {
            events.GetEvent<FanStatusEvent>().Subscribe(UpdateFanStatus);
            _fans = DefaultData.FANS;
        }

        private void UpdateFanStatus(List<FanData> data)
        {
            Fans = data;
            // SetProperty stays silent when the same list instance comes back, so this extra
            // notification makes bindings refresh even if a publisher refills and resends one
            // list.
            this.RaisePropertyChanged(nameof(Fans));
        }
    }
}
