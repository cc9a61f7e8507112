/*
 * Backs the system monitor detail view by regrouping the monitor's entries into hardware, battery,
 * network and device collections. It also relays battery and fan events into bindable properties.
 * The constructor takes an initial snapshot with UpdateData and then subscribes, so each
 * SystemMonitorDataChangeEvent rebuilds the groups from ISystemMonitor.Data. Battery,
 * remaining-time and fan events update their own properties independently. ReturnToMainView
 * navigates the main content region back to the profiles view and publishes SysMonViewOpenedEvent
 * with false.
 */
using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using CustomizationMgr.ViewModels;
using Prism.Commands;
using Prism.Events;
using Prism.Logging;
using Prism.Regions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SystemMonitorMgr.Events;
using SystemMonitorMgr.Interfaces;
using SystemMonitorMgr.Models;
using Infrastructure.Converters;
using Infrastructure.Events;
using Infrastructure.Models;

namespace SystemMonitorMgr.ViewModels
{
    public class SystemMonitorViewModel : BaseDetailViewModel
    {
        private const IconType ICON_TYPE = IconType.BACK;

        private const string MAIN_CONTENT_REGION = "MainContentRegion";

        private const string PROFILES_VIEW = "ProfilesView";

        /// <summary>
        /// Resource key, looked up once in the constructor, for the suffix of BatteryPercentString.
        /// </summary>
        private const string PERCENT_SYMBOL_KEY = "PercentSymbol";

        /// <summary>
        /// Must match the BatteryPercentString property name. UpdateBattery raises the change by
        /// this string because that property has no setter.
        /// </summary>
        private const string BATTERY_PERCENT_STRING_PROPERTY_NAME = "BatteryPercentString";

        private readonly IRegionManager _regionMgr;
        private readonly ISystemMonitor _monitor;
        private readonly IEventAggregator _events;
        private readonly ILoggerFacade _logger;

        private ObservableCollection<SystemMonitorData> _data;
        private ObservableCollection<SystemMonitorData> _batteryData;
        private ObservableCollection<SystemMonitorData> _networkData;

        private List<FanData> _fans;
        private SystemMonitorData _dataHw;
        private readonly string _localizedPercentString;
        /// <summary>
        /// -1 means no reading yet. BatteryPercentString stays empty until the first
        /// BatteryStatusEvent arrives.
        /// </summary>
        private int _batteryPercent = -1;
        private bool _isBatterySupported;
        private string _batteryRemainTime;
        private DelegateCommand _returnToMainView;

        public SystemMonitorViewModel(IRegionManager regionMgr, IEventAggregator events, ILoggerFacade logger, ISystemMonitor monitor, ICustomResourceManager resourceManager) : base(resourceManager, ICON_TYPE)
        {
            _regionMgr = regionMgr;
            _monitor = monitor;
            _events = events;
            _logger = logger;

            _returnToMainView = new DelegateCommand(NavBack);

            _data = new ObservableCollection<SystemMonitorData>();
            _networkData = new ObservableCollection<SystemMonitorData>();
            _batteryData = new ObservableCollection<SystemMonitorData>();
            _dataHw = null;

            // Takes whatever list the monitor holds now, which is null if no fan reading has
            // arrived yet. Later lists arrive through UpdateFans.
            _fans = monitor.FanData;

            _localizedPercentString = ResourceDictionaryConverter.GetString(PERCENT_SYMBOL_KEY);

            // Filled before the subscriptions below, so the view starts with what the monitor
            // already has instead of waiting for the next change event.
            UpdateData();

            _events.GetEvent<BatteryStatusEvent>().Subscribe(UpdateBattery);

            _events.GetEvent<BatterySupportedEvent>().Subscribe(BatterySupported);

            _events.GetEvent<BatteryRemainEvent>().Subscribe(BatteryRemain);

            _events.GetEvent<SystemMonitorDataChangeEvent>().Subscribe(UpdateData);

            _events.GetEvent<FanStatusEvent>().Subscribe(UpdateFans);
        }

        public bool ShowLabel
        {
            get { return false; }
        }

        public ObservableCollection<SystemMonitorData> Data
        {
            get { return _data; }
            
            set { SetProperty(ref _data, value); }
        }

        public ObservableCollection<SystemMonitorData> BatteryData
        {
            get { return _batteryData; }

            set { SetProperty(ref _batteryData, value); }
        }

        public ObservableCollection<SystemMonitorData> NetworkData
        {
            get { return _networkData; }

            set { SetProperty(ref _networkData, value); }
        }

        public List<FanData> Fans
        {
            get { return _fans; }

            set { SetProperty(ref _fans, value); }
        }

        public SystemMonitorData DataHw
        {
            get { return _dataHw; }

            set { SetProperty(ref _dataHw, value); }
        }

        public int BatteryPercent
        {
            get { return _batteryPercent; }

            set { SetProperty(ref _batteryPercent, value);  }
        }

        public string BatteryPercentString
        {
            // Example: 85 gives "85" followed by the localized percent symbol, and -1 gives an
            // empty string.
            get { return _batteryPercent == -1 ? "" : _batteryPercent + _localizedPercentString; }
        }

        public bool IsBatterySupported
        {
            get { return _isBatterySupported; }

            set { SetProperty(ref _isBatterySupported, value); }
        }

        public string BatteryRemainTime
        {
            get { return _batteryRemainTime; }

            set { SetProperty(ref _batteryRemainTime, value); }
        }
        /// <summary>
        /// Bool to determine whether or not we are using the NorrevanSdk
        /// </summary>
        public bool IsNorrevan
        {
            get
            {
                // Exact type match, so a subclass of NorrevanSystemMonitor would read as false.
                return _monitor.GetType() == typeof(NorrevanSystemMonitor)
                    ? true
                    : false;
            }
        }

        public DelegateCommand ReturnToMainView
        {
            get { return _returnToMainView; }

            set { SetProperty(ref _returnToMainView, value); }
        }

        private void BatteryRemain(string time)
        {
            BatteryRemainTime = time;
        }

        private void UpdateFans(List<FanData> fanUpdate)
        {
            // SetProperty raises nothing when the same list instance comes back, so the explicit
            // raise makes the view refresh regardless.
            Fans = fanUpdate;
            RaisePropertyChanged("Fans");
        }

        /// <summary>
        /// Rebuilds the three collections from scratch on every call, so entries whose rows became
        /// empty drop out. DataHw is not cleared, so it keeps the last hardware entry that had
        /// rows.
        /// </summary>
        private void UpdateData()
        {
            Data = new ObservableCollection<SystemMonitorData>();
            BatteryData = new ObservableCollection<SystemMonitorData>();
            NetworkData = new ObservableCollection<SystemMonitorData>();

            // Each entry is routed by Type, and types not listed below are ignored. An entry whose
            // Data is null throws on Count; the exception is caught and logged, and the remaining
            // entries are still grouped.
            foreach (var data in _monitor.Data)
            {
                switch (data.Type)
                {
                    case Enums.SystemDataType.Network:
                        try
                        {
                            if (data.Data.Count > 0)
                            {
                                NetworkData.Add(data);
                            }
                        }
                        catch (Exception e)
                        {
                            _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e),
                            Category.Exception, Priority.High);
                        }
                        break;
                    case Enums.SystemDataType.Battery:
                        try
                        {
                            if (data.Data.Count > 0)
                            {
                                BatteryData.Add(data);
                            }
                        }
                        catch (Exception e)
                        {
                            _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e),
                            Category.Exception, Priority.High);
                        }
                        break;
                    case Enums.SystemDataType.Cpu:
                    case Enums.SystemDataType.dGpu:
                    case Enums.SystemDataType.iGpu:
                    case Enums.SystemDataType.HwFuelGauge:
                    case Enums.SystemDataType.Memory:
                    case Enums.SystemDataType.SSD0:
                    case Enums.SystemDataType.SSD1:
                    case Enums.SystemDataType.SSD2:
                    case Enums.SystemDataType.SSD3:
                    case Enums.SystemDataType.HDD0:
                        try
                        {
                            if (data.Data.Count > 0)
                            {
                                Data.Add(data);
                            }
                        }
                        catch (Exception e)
                        {
                            _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e),
                            Category.Exception, Priority.High);
                        }
                        break;
                    case Enums.SystemDataType.Hardware:
                        try
                        {
                            if (data.Data.Count > 0)
                            {
                                DataHw = data;
                            }
                        }
                        catch (Exception e)
                        {
                            _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e),
                            Category.Exception, Priority.High);
                        }
                        break;
                }
            }
            // The setters above already raised changes for the new collections. Raising again also
            // covers DataHw and Fans when their references did not change.
            RaisePropertyChanged("BatteryData");
            RaisePropertyChanged("NetworkData");
            RaisePropertyChanged("Data");
            RaisePropertyChanged("DataHw");
            RaisePropertyChanged("Fans");
        }

        private void UpdateBattery(int batteryPercent)
        {
            BatteryPercent = batteryPercent;
            // BatteryPercentString is computed from _batteryPercent, so it needs its own
            // notification after the setter runs.
            RaisePropertyChanged(BATTERY_PERCENT_STRING_PROPERTY_NAME);
        }

        private void BatterySupported(bool isBatterySupported)
        {
            IsBatterySupported = isBatterySupported;
        }

        private void NavBack()
        {
            // The Regions indexer throws if no region is registered under MAIN_CONTENT_REGION.
            _regionMgr.Regions[MAIN_CONTENT_REGION].RequestNavigate(PROFILES_VIEW);
            // Published after navigation is requested, with false marking the monitor view as no
            // longer open.
            _events.GetEvent<SysMonViewOpenedEvent>().Publish(false);
        }
    }
}
