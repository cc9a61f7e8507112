/*
 * Extends the general system monitor view model with a battery support flag for the card view. The
 * flag stays false until the first battery-supported event arrives. Each later event overwrites
 * it, and bindings are notified only when the value actually changes.
 */
using Prism.Events;
using Prism.Logging;
using Prism.Regions;
using SystemMonitorMgr.Events;
using SystemMonitorMgr.Interfaces;
using System;
using System.Windows;
using CustomizationMgr.Interfaces;

namespace SystemMonitorMgr.ViewModels
{
    public class SystemMonitorCardViewModel : SystemMonitorViewModel
    {
        private bool _isBatterySupported;

        public bool IsBatterySupported
        {
            get
            {
                return _isBatterySupported;
            }

            set
            {
                SetProperty(ref _isBatterySupported, value);
                
            }
        }

        public SystemMonitorCardViewModel(IRegionManager regionMgr, IEventAggregator events, ILoggerFacade logger, ISystemMonitor monitor, ICustomResourceManager resourceManager) : base(regionMgr, events, logger, monitor, resourceManager)
        {
            // With Prism's default subscription option, the handler runs on the thread that
            // publishes the event.
            events.GetEvent<BatterySupportedEvent>().Subscribe(BatterySupported);
        }

        private void BatterySupported(bool isBatterySupported)
        {
            IsBatterySupported = isBatterySupported;
        }
    }
}
