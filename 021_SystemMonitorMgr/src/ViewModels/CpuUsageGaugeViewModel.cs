/*
 * Exposes a single usage gauge for the CPU to a bound view. The gauge is built once in the
 * constructor from the shared usage data event, and only a later assignment to Gauge replaces it.
 */
using Prism.Events;
using Prism.Mvvm;
using SystemMonitorMgr.Enums;
using SystemMonitorMgr.Events;
using SystemMonitorMgr.Models;

namespace SystemMonitorMgr.ViewModels
{
    public class CpuUsageGaugeViewModel : BindableBase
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

        public CpuUsageGaugeViewModel(IEventAggregator events)
        {
            Gauge = new UsageGaugeDataContext(SystemDataType.Cpu, events.GetEvent<UsageDataEvent>(), 0, 0);
        }
    }
}
