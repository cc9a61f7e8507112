/*
 * Carries the same fan list handling as its base class, as a separate type with no added members.
 */
using Prism.Events;
using SystemMonitorMgr.Constants;
using SystemMonitorMgr.Events;
using Prism.Mvvm;
using SystemMonitorMgr.Models;

namespace SystemMonitorMgr.ViewModels
{
    public class FanRpmsViewModel : FanFullViewModel
    {
        public FanRpmsViewModel(IEventAggregator events) : base(events) { }
    }
}
