/*
 * Builds the system monitor summary card: a list of key/value lines plus a row of usage gauges. It
 * starts with placeholder Cpu, iGpu, Memory and SSD0 gauges. UpdateData then merges in the
 * monitor's current data, and it runs again on every data change event. Summary lines are matched
 * by key and gauges by type. Additions and replacements go through the UI dispatcher because both
 * collections are bound. A dGpu gauge takes over the iGpu slot once it has data.
 */
using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using CustomizationMgr.ViewModels;
using Infrastructure.Models;
using Prism.Events;
using Prism.Mvvm;
using Prism.Regions;
using Infrastructure.Events;
using SystemMonitorMgr.Enums;
using SystemMonitorMgr.Events;
using SystemMonitorMgr.Interfaces;
using SystemMonitorMgr.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using SystemMonitorMgr.Constants;

namespace SystemMonitorMgr.ViewModels
{
    public class SystemMonitorSummaryViewModel : NavBaseSummaryViewModel
    {
        /// <summary>
        /// The resource key for the card title, passed to the base class together with the icon
        /// type and the card view name.
        /// </summary>
        private const string CARD_TITLE_STRING = "SystemMonitorTitleString";
        private const IconType CARD_ICON_TYPE = IconType.SystemMonitor;

        private readonly ISystemMonitor _monitor;
        private readonly Dictionary<SystemDataType, string> SystemInformation = new Dictionary<SystemDataType, string>();
        private readonly IEventAggregator _events;

        private ObservableCollection<OrderedKeyValuePair> _dataSummary;
        private ObservableCollection<UsageGaugeDataContext> _gauges;
        private ClientState _isConnected;
        
        public ObservableCollection<OrderedKeyValuePair> DataSummary
        {
            get { return _dataSummary; }
            set { SetProperty(ref _dataSummary, value); }
        }
        
        public ObservableCollection<UsageGaugeDataContext> Gauges {
            get { return _gauges; }
            set { SetProperty(ref _gauges, value); }
        }
        
        public bool ShowLabel
        {
            get { return true; }
        }

        public ClientState IsConnected
        {
            get { return _isConnected; }
            set { SetProperty(ref _isConnected, value); }
        }

        public SystemMonitorSummaryViewModel(IRegionManager regionMgr,
            IEventAggregator events, ISystemMonitor monitor, ICustomResourceManager resourceManager) :
                base(regionMgr, resourceManager, CARD_TITLE_STRING, "SystemMonitorCardView", CARD_ICON_TYPE)
        {
            _monitor = monitor;
            _events = events;

            events.GetEvent<SystemMonitorDataChangeEvent>().Subscribe(UpdateData);
            // The connection state follows every connection event. The field is then seeded from
            // the monitor's current state without raising a notification.
            events.GetEvent<SysMonConnectionEvent>().Subscribe((ClientState d) => { IsConnected = d; });

            _isConnected = _monitor.Subscribed;

            // Both collections must exist before UpdateData runs, because it dereferences
            // DataSummary and Gauges.
            _dataSummary = new ObservableCollection<OrderedKeyValuePair>();
            UsageGaugeDataContext cpuData = new UsageGaugeDataContext(SystemDataType.Cpu, events.GetEvent<UsageDataEvent>(), 0, 0);
            UsageGaugeDataContext iGpuData = new UsageGaugeDataContext(SystemDataType.iGpu, events.GetEvent<UsageDataEvent>(), 0, 0);
            // The Memory and SSD placeholders are created with a null temperature, unlike the Cpu
            // and iGpu ones.
            UsageGaugeDataContext memoryData = new UsageGaugeDataContext(SystemDataType.Memory, events.GetEvent<UsageDataEvent>(), 0, 0) { Temp = null };
            UsageGaugeDataContext ssdData = new UsageGaugeDataContext(SystemDataType.SSD0, events.GetEvent<UsageDataEvent>(), 0, 0) { Temp = null };
            _gauges = new ObservableCollection<UsageGaugeDataContext>() { cpuData, iGpuData, memoryData, ssdData };
            this.UpdateData();
        }

        /// <summary>
        /// Merges incoming lines by key. A line whose key already exists has only its Value
        /// overwritten, on the calling thread. A new line is appended on the UI thread. Example:
        /// with existing A=1 and incoming A=2 and B=5, A becomes 2 and B is added. A null or empty
        /// input is skipped, because null?.Count &gt; 0 is false.
        /// </summary>
        private void AddSummaryData(ObservableCollection<OrderedKeyValuePair> SummaryData)
        {
            if (SummaryData?.Count > 0)
            {
                foreach (var data in SummaryData)
                {
                    var existingData = DataSummary.FirstOrDefault(x => x.Key == data.Key);
                    if (existingData != null)
                    {
                        existingData.Value = data.Value;
                    }
                    else
                    {
                        Application.Current.Dispatcher.Invoke(() => { DataSummary.Add(data); } );
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a gauge whose type is not yet shown, or replaces the shown gauge of that type in
        /// place when the labels differ. If the labels match, the existing gauge object stays, and
        /// a null gauge is ignored. Keeping the same index preserves the gauge order in the row.
        /// </summary>
        private void ShowGauge(UsageGaugeDataContext Gauge)
        {
            if (Gauge != null) { 
                var existingGauge = Gauges.FirstOrDefault(x => x.Type.Equals(Gauge.Type));
                if (existingGauge == null)
                {
                    Application.Current.Dispatcher.Invoke(() => { Gauges.Add(Gauge); } );
                }
                else if (existingGauge.Label != Gauge.Label)
                {
                    int index = Gauges.IndexOf(existingGauge);
                    Application.Current.Dispatcher.Invoke(() => { Gauges[index] = Gauge; } );
                }
            }
        }
        
        /// <summary>
        /// Walks the monitor's data in order and routes each entry by type. Some types add summary
        /// lines only, some also show a gauge, and types with no case are ignored.
        /// </summary>
        private void UpdateData()
        {
            foreach (var eachData in _monitor.Data)
            {
                switch (eachData.Type)
                {
                    // A dGpu entry does nothing while its data is empty. Once it has data, it
                    // replaces the iGpu gauge at that gauge's position. The following ShowGauge
                    // call then finds the same object with the same label and leaves it. On later
                    // runs no iGpu gauge is left, so ShowGauge only adds or updates the dGpu
                    // gauge.
                    case SystemDataType.dGpu:
                        if (eachData.Data.Count > 0)
                        {
                            AddSummaryData(eachData.SummaryData);
                            UsageGaugeDataContext iGpu = Gauges.FirstOrDefault(x => x.Type == SystemDataType.iGpu);
                            if(iGpu != null)
                            {
                                Application.Current.Dispatcher.Invoke(() => {
                                    // The index is looked up inside the dispatched call, so it is
                                    // taken on the UI thread just before the write.
                                    int index = Gauges.IndexOf(iGpu);
                                    Gauges[index] = eachData.Gauge;
                                });
                                
                            }
                            ShowGauge(eachData.Gauge);
                        }
                        break;
                    // The iGpu gauge is shown only while no dGpu gauge is present. This means the
                    // GPU slot never reverts after a dGpu gauge has taken it. Example: if iGpu is
                    // processed before dGpu in the same pass, slot 1 is briefly the iGpu gauge and
                    // then the dGpu gauge.
                    case SystemDataType.iGpu:
                        AddSummaryData(eachData.SummaryData);
                        UsageGaugeDataContext gpu = Gauges.FirstOrDefault(x => x.Type == SystemDataType.dGpu);
                        if (gpu == null)
                        {
                            ShowGauge(eachData.Gauge);
                        }
                        break;
                    case SystemDataType.Cpu:
                    case SystemDataType.Memory:
                    case SystemDataType.SSD0:
                        AddSummaryData(eachData.SummaryData);
                        ShowGauge(eachData.Gauge);
                        break;
                    // These types contribute summary lines only and get no gauge.
                    case SystemDataType.Battery:
                    case SystemDataType.HwFuelGauge:
                    case SystemDataType.Network:
                    case SystemDataType.SSD1:
                    case SystemDataType.SSD2:
                    case SystemDataType.SSD3:
                    case SystemDataType.HDD0:
                        AddSummaryData(eachData.SummaryData);
                        break;
                    // Hardware lines are added once as a block. Only the first line's key is
                    // checked, so if that key is already present, the whole list is skipped, even
                    // if other keys in it are new.
                    case SystemDataType.Hardware:
                        if (eachData.Data.Count > 0)
                        {
                            var existingData = DataSummary.FirstOrDefault(x => x.Key == eachData.Data.First().Key);
                            if (existingData == null)
                            {
                                
                                if (DataSummary.Count > 0)
                                {
                                    Application.Current.Dispatcher.Invoke(() => { DataSummary.AddRange(eachData.Data); }); 
                                }
                                else
                                {
                                    // With an empty summary, the hardware collection itself
                                    // becomes DataSummary through the setter, which raises a
                                    // change notification. Later merges then modify that same
                                    // collection.
                                    DataSummary = eachData.Data;
                                }
                                
                            }
                        }
                        break;
                }

            }
        }
    }
}
