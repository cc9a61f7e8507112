/*
 * Inherits the base class's default fan set and its fan status updates, and adds no members of its
 * own.
 */
using Prism.Events;
using SystemMonitorMgr.Constants;
using SystemMonitorMgr.Events;
using Prism.Mvvm;
using SystemMonitorMgr.Models;

namespace SystemMonitorMgr.ViewModels
{
    public class HorizontalFanIconsViewModel : FanFullViewModel
    {
        public HorizontalFanIconsViewModel(IEventAggregator events) : base(events) { }
    }
}
