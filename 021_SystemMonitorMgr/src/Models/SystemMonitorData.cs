using MelbeLio.SystemMonitorService;
using Prism.Events;
using Prism.Mvvm;
using SystemMonitorMgr.Enums;
using System;
using System.Collections.ObjectModel;

namespace SystemMonitorMgr.Models
{
    public class SystemMonitorData : BindableBase
    {
        private readonly FanType _fanType;
        private UsageGaugeDataContext _gauge;
        private readonly PubSubEvent<UsageData> _usageChangeEvent;
        private readonly SubscriptionToken _subscriptionToken;
        private FanData _fan;

        /// <summary>
        /// Type of system data, such as: CPU, iGPU or Battery
        /// </summary>
        public SystemDataType Type { get; private set; }
        /// <summary>
        /// Name of processor
        /// </summary>
        public string ModelName { get; set; }

        /// <summary>
        /// Gauge data context
        /// </summary>
        public UsageGaugeDataContext Gauge
        {
            get { return _gauge; }
            set { SetProperty(ref _gauge, value); }
        }
        /// <summary>
        /// CPU: %Utilization, %ProcessorTime
        /// GPU: %Utilization, %RenderEngine %Render, %ComputeEngine %Render, %Video %Render
        /// Battery: %DesignCapacity, %DischargeCapacity
        /// </summary>
        public ObservableCollection<OrderedKeyValuePair> Data { get; set; }
        /// <summary>
        /// Currently only used by iGPU and dGPU, for ComputeEngine, Decodes, Encodes, and Processing.
        /// </summary>
        public ObservableCollection<OrderedKeyValuePair> Data2 { get; set; }
        public ObservableCollection<OrderedKeyValuePair> SummaryData { get; set; }
        public FanData Fan { get { return _fan; } set { SetProperty(ref _fan, value); } }

        public SystemMonitorData(SystemDataType type, PubSubEvent<UsageData> usageChangeEvent, PubSubEvent<FanData> fanEvent = null, ObservableCollection<OrderedKeyValuePair> data = null)
        {
            Type = type;
            Gauge = null;
            _usageChangeEvent = usageChangeEvent;
            // The token is kept so UpdateUsage can unsubscribe itself once a gauge exists.
            _subscriptionToken = usageChangeEvent.Subscribe(UpdateUsage);

            if (fanEvent == null)
            {
                Fan = null;
            }
            else
            {
                // Only Cpu and dGpu pick a fan type; any other type keeps the default value of
                // FanType.
                switch (type)
                {
                    case SystemDataType.Cpu:
                        _fanType = FanType.Processor;
                        break;
                    case SystemDataType.dGpu:
                        _fanType = FanType.Gpu;
                        break;
                    default:
                        break;
                }
                Fan = new FanData(_fanType);
                // The fan subscription is never removed, so this model keeps receiving fan
                // readings for as long as the event holds it.
                fanEvent.Subscribe(FanChange);
            }

            // A caller-supplied collection is used as is rather than copied.
            Data = data ?? new ObservableCollection<OrderedKeyValuePair>();
            Data2 = new ObservableCollection<OrderedKeyValuePair>();
            SummaryData = new ObservableCollection<OrderedKeyValuePair>();
        }

        /// <summary>
        /// Event handler for retrieving and updating the data when a poll message is received
        /// </summary>
        /// <param name="data">Poll data received by publishing event</param>
        private void UpdateUsage(UsageData data)
        {
            if(data.Type == Type && data.Type != SystemDataType.Battery)
            {
                // A new gauge is built from the first reading whose type matches; battery readings
                // never create one, so Gauge stays null for a battery model.
                Gauge = new UsageGaugeDataContext(Type, _usageChangeEvent);
                // After the first matching reading this model stops listening; further readings
                // reach only the gauge created here, which is handed the same event.
                _usageChangeEvent.Unsubscribe(_subscriptionToken);
                Gauge.RenderArc(data.Usage);
                Gauge.Temp = data.Temp;
            }
        }

        private void FanChange(FanData data)
        {
            // Fan events for every fan arrive here; only readings whose type matches this model's
            // fan type update the speed.
            if(data.Type == _fanType)
            {
                Fan.Rpm = data.Rpm;
            }
        }
    }
}
