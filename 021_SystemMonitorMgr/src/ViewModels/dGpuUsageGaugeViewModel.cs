/*
 * Exposes a single dGpu usage gauge to a bound view. The gauge is built in the constructor from
 * the shared usage data event, and a subclass may replace it by assigning Gauge.
 */
using Prism.Events;
using Prism.Mvvm;
using SystemMonitorMgr.Enums;
using SystemMonitorMgr.Events;
using SystemMonitorMgr.Models;

namespace SystemMonitorMgr.ViewModels
{
    public class dGpuUsageGaugeViewModel : BindableBase
    {
        private UsageGaugeDataContext _gauge;

        public UsageGaugeDataContext Gauge
        {
            get
            {
                return _gauge;
            }

            set
            {
                SetProperty(ref _gauge, value);
            }
        }

        public dGpuUsageGaugeViewModel(IEventAggregator events)
        {
            Gauge = new UsageGaugeDataContext(SystemDataType.dGpu, events.GetEvent<UsageDataEvent>(), 0, 0);
        }
    }
}
