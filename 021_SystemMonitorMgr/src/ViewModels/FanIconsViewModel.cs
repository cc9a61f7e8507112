/*
 * Reuses its base class's fan list and fan status handling unchanged, and adds no state or
 * behaviour of its own.
 */
using Prism.Events;
using SystemMonitorMgr.Constants;
using SystemMonitorMgr.Events;
using Prism.Mvvm;
using SystemMonitorMgr.Models;

namespace SystemMonitorMgr.ViewModels
{
    public class FanIconsViewModel : FanFullViewModel
    {
        public FanIconsViewModel(IEventAggregator events) : base(events) { }
    }
}
