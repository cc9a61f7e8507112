/*
 * Turns system monitor messages arriving on MobileSystemDataChangeEvent into localized key/value
 * rows, kept in one SystemMonitorData slot per component, and publishes gauges, battery, fan and
 * component-name updates through the Prism event aggregator. The constructor builds the slots and
 * the Data collection and subscribes UpdateData. UpdateData sends each message by its SysMonType
 * to a parser: UpdateBatteryData, UpdateDataWithGauge, PublishFanData, ParseSystemInfo or
 * UpdateChargingData. The slots, the SystemInformation map and the CPU, GPU and L2 type pairs are
 * shared state, and the pairs are set only by ParseSystemInfo. The iGpu and dGpu_basic paths read
 * those pairs without a null check, so a SystemInfo message is expected to arrive before them.
 */
using Infrastructure.Models;
using Prism.Events;
using Prism.Logging;
using SystemMonitorMgr.Enums;
using SystemMonitorMgr.Events;
using SystemMonitorMgr.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using VelnoNo.NorrevanService;
using VelnoNo.Interfaces;
using VelnoNo.Events;
using System.Windows.Forms;
using Infrastructure.Events;
using Infrastructure.Converters;
using System.Threading;
using MelbeLio.SystemMonitorService;
using System.Globalization;
using NorrevanService = VelnoNo.NorrevanService;
using FanType = MelbeLio.SystemMonitorService.FanType;

namespace SystemMonitorMgr.Models
{
    /// <summary>
    /// ISystemMonitor backed by the message stream from the events aggregator; the view reads the
    /// slot contents through Data.
    /// </summary>
    public class NorrevanSystemMonitor : ISystemMonitor
    {
        #region Members
        private readonly Prism.Logging.ILoggerFacade _logger;
        private readonly IEventAggregator _events;
        private readonly NorrevanService.INorrevanService _client;
        private const string USAGE_KEY = "Usage";
        private const string TEMPERATURE_KEY = "Temperature";
        /// <summary>
        /// Read from the resource dictionary once, when the type is first used, so it holds the
        /// percent label of the language active at that time.
        /// </summary>
        private static readonly string PERCENT_KEY = ResourceDictionaryConverter.GetString("PercentKey");
        /// <summary>
        /// Incoming values use "." as the decimal separator; the parsers swap it for the localized
        /// "DecimalSeperator" resource before display.
        /// </summary>
        private static readonly string DECIMAL_SEPERATOR = ".";
        private const string KBPS_KEY = "Kbps";
        private const string MBPS_KEY = "Mbps";
        private const string GBPS_KEY = "Gbps";
        private const string TBPS_KEY = "Tbps";
        private const string PBPS_KEY = "Pbps";
        private const string EBPS_KEY = "Ebps";
        private const string ZBPS_KEY = "Zbps";
        private const string YBPS_KEY = "Ybps";
        private const string BBPS_KEY = "Bbps";
        private const string GB_KEY = "GB";
        private const string MHZ_KEY = "Mhz";
        private const string KB_KEY = "KB";
        private const string MB_KEY = "MB";
        private const string MWH_KEY = "mWh";
        private const string VOLT_KEY = "Voltage";
        private const string INDEX_KEY = "Index";
        private const string NAME_KEY = "Name";
        private const string CPU_FAN_SPEED_KEY = "CpuFanSpeed";
        private const string GPU_FAN_SPEED_KEY = "GpuFanSpeed";
        private const string IGPU_TYPE_KEY = "iGpuType";
        private const string DGPU_TYPE_KEY = "dGpuType";
        private const string CPU_TYPE_KEY = "ProcessorType";
        private const string L2_CACHE_SIZE_KEY = "ProcessorL2CacheSize";
        private const string STORAGE_COUNT_KEY = "StorageCount";
        /// <summary>
        /// These four pairs are filled by ParseSystemInfo with raw resource names as keys.
        /// LocalizeSystemInfo later swaps the keys for localized text, and the CPU and GPU paths
        /// read their values as model names.
        /// </summary>
        private OrderedKeyValuePair _igpuType;
        private OrderedKeyValuePair _dgpuType;
        private OrderedKeyValuePair _cpuType;
        private OrderedKeyValuePair _processorL2CacheSize;
        #endregion

        #region System Monitor Data Members
        private readonly SystemMonitorData _battery;
        private readonly SystemMonitorData _hardwareFuelGauge;
        private readonly SystemMonitorData _cpu;
        private readonly SystemMonitorData _dgpu;
        private readonly SystemMonitorData _fan;
        private readonly SystemMonitorData _igpu;
        private readonly SystemMonitorData _memory;
        private readonly SystemMonitorData _network;
        private readonly SystemMonitorData _storageZero;
        private readonly SystemMonitorData _storageOne;
        private readonly SystemMonitorData _storageTwo;
        private readonly SystemMonitorData _storageThree;
        private readonly SystemMonitorData _chargingData;
        /// <summary>
        /// Makes sure only the first SystemInfo message is parsed; later ones are ignored.
        /// </summary>
        private bool _isSystemInfoInitialized;
        private readonly SystemMonitorData _systemInfo;
        /// <summary>
        /// Maps a component type to its raw model name from the SystemInfo message, and is
        /// published with SystemComponentNamesEvent after each handled update. dGpu is added only
        /// when its name is not blank.
        /// </summary>
        private readonly Dictionary<SystemDataType, string> SystemInformation;
        #endregion

        #region ISystemMonitor
        /// <summary>
        /// Replaced with a new list on every Fan message, never updated in place.
        /// </summary>
        public List<FanData> FanData { get; set; }
        public string CpuName { get; set; }
        public string GpuName { get; set; }
        public ObservableCollection<SystemMonitorData> Data { get; set; }

        /// <summary>
        /// Set to Dotnet when setup succeeds and to Unknown when it throws; sent with
        /// SysMonConnectionEvent either way.
        /// </summary>
        public ClientState Subscribed { get; set; }

        public NorrevanSystemMonitor(ILoggerFacade logger, IEventAggregator events, INorrevanClient client)
        {
            // Set before the try block, so Data is an empty collection rather than null if setup
            // fails.
            Data = new ObservableCollection<SystemMonitorData>();

            _logger = logger;
            _events = events;
            // Every incoming message enters through UpdateData. This subscription is made before
            // the client check, so it exists even when setup later fails.
            _events.GetEvent<MobileSystemDataChangeEvent>().Subscribe(UpdateData);

            // Relocalizes only while the iGpu pair still has its raw key, that is, after
            // ParseSystemInfo and before any earlier relocalization. Once the key holds localized
            // text the check fails, and later title events do nothing. Before system info arrives
            // the pair is null and the check is skipped.
            _events.GetEvent<CustomAppTitleEvent>().Subscribe(_ =>
            {
                if (_igpuType?.Key == IGPU_TYPE_KEY)
                {
                    LocalizeSystemInfo();
                }
            });
            try
            {
                // A null client throws into the catch below, which leaves every slot field null
                // and sets Subscribed to Unknown.
                _client = client.Client;

                if (_client == null)
                    throw new ArgumentNullException("Unable to connect to SDK");

                _battery = new SystemMonitorData(SystemDataType.Battery, events.GetEvent<UsageDataEvent>());
                // The fuel gauge slot deliberately shares SystemDataType.Battery with _battery. It
                // is fed by SysMonType.HwFuelGauge messages.
                _hardwareFuelGauge = new SystemMonitorData(SystemDataType.Battery, events.GetEvent<UsageDataEvent>());
                _cpu = new SystemMonitorData(SystemDataType.Cpu, events.GetEvent<UsageDataEvent>());
                _dgpu = new SystemMonitorData(SystemDataType.dGpu, events.GetEvent<UsageDataEvent>());
                _fan = new SystemMonitorData(SystemDataType.Fan, events.GetEvent<UsageDataEvent>());
                _igpu = new SystemMonitorData(SystemDataType.iGpu, events.GetEvent<UsageDataEvent>());
                _memory = new SystemMonitorData(SystemDataType.Memory, events.GetEvent<UsageDataEvent>());
                _network = new SystemMonitorData(SystemDataType.Network, events.GetEvent<UsageDataEvent>());
                _storageZero = new SystemMonitorData(SystemDataType.SSD0, events.GetEvent<UsageDataEvent>());
                _storageOne = new SystemMonitorData(SystemDataType.SSD1, events.GetEvent<UsageDataEvent>());
                _storageTwo = new SystemMonitorData(SystemDataType.SSD2, events.GetEvent<UsageDataEvent>());
                _storageThree = new SystemMonitorData(SystemDataType.SSD3, events.GetEvent<UsageDataEvent>());
                _systemInfo = new SystemMonitorData(SystemDataType.Hardware, events.GetEvent<UsageDataEvent>());
                _chargingData = new SystemMonitorData(SystemDataType.ChargingData, events.GetEvent<UsageDataEvent>());

                SystemInformation = new Dictionary<SystemDataType, string>();

                // Replaces the empty collection with all fourteen slots. Their order here is the
                // order in which consumers of Data see them.
                Data = new ObservableCollection<SystemMonitorData>
                        {
                            _systemInfo,
                            _hardwareFuelGauge,
                            _fan,
                            _cpu,
                            _igpu,
                            _battery,
                            _memory,
                            _dgpu,
                            _network,
                            _storageZero,
                            _storageOne,
                            _storageTwo,
                            _storageThree,
                            _chargingData,
                        };

                // Sent only after the slots exist.
                _events.GetEvent<SubscribeEvent>().Publish(true);
                Subscribed = ClientState.Dotnet;
            }
            catch (Exception e)
            {
                Subscribed = ClientState.Unknown;
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
            }
            // Outside the try block, so the connection state is published on success and on
            // failure.
            events.GetEvent<SysMonConnectionEvent>().Publish(Subscribed);
        }
        #endregion

        #region Update System Monitor Data Methods
        /// <summary>
        /// Turns battery or fuel-gauge pairs into localized rows, with the key looked up as
        /// pair.Key + "Key". For Battery messages it also publishes the percentage, usage and
        /// remaining-time events, and it drops the percentage row from the returned rows.
        /// </summary>
        private  ObservableCollection<OrderedKeyValuePair> UpdateBatteryData(NorrevanService.SystemMonitorData BatteryData)
        {
            var parsedBatteryData = new ObservableCollection<OrderedKeyValuePair>();

            // Rows keep the enumeration order of the incoming dictionary. The Battery case in
            // UpdateData depends on that order when it drops the first row.
            foreach (var pair in BatteryData.Data)
            {
                var value = pair.Value;
                if (value.Contains(DECIMAL_SEPERATOR))
                {
                    value = value.Replace(DECIMAL_SEPERATOR, ResourceDictionaryConverter.GetString("DecimalSeperator"));
                }
                // While on AC power the row always shows the charging text. On battery, -1 gives
                // an empty value, and any other value is formatted as hours and minutes. If the
                // power line status is Unknown and the value is -1, no row is added at all.
                if (pair.Key == "TimeRemaining")
                {
                    if (System.Windows.Forms.SystemInformation.PowerStatus.PowerLineStatus == PowerLineStatus.Online)
                    {
                        parsedBatteryData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), ResourceDictionaryConverter.GetString("ChargingString")));
                    }
                    else if (value == "-1")
                    {
                        if (System.Windows.Forms.SystemInformation.PowerStatus.PowerLineStatus == PowerLineStatus.Online)
                        {
                            parsedBatteryData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), ResourceDictionaryConverter.GetString("ChargingString")));
                        }
                        else if (System.Windows.Forms.SystemInformation.PowerStatus.PowerLineStatus == PowerLineStatus.Offline)
                        {
                            parsedBatteryData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), ""));
                        }
                    }
                    else
                    {
                        parsedBatteryData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), GetTimeString(value)));
                    }
                }
                else if (pair.Key == "Abnormal")
                {
                    if (value == "0")
                    {
                        parsedBatteryData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), ResourceDictionaryConverter.GetString("NormalString")));
                    }
                    else
                    {
                        parsedBatteryData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), ResourceDictionaryConverter.GetString("AbnormalString")));
                    }
                }
                else if (pair.Key.Contains(VOLT_KEY))
                {
                    parsedBatteryData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), value + " " + ResourceDictionaryConverter.GetString("Volts")));
                }
                else if (pair.Key == "Current")
                {
                    parsedBatteryData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), value + " " + ResourceDictionaryConverter.GetString("Amps")));
                }
                else if (value.Contains(MWH_KEY))
                {
                    parsedBatteryData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), value.Replace(MWH_KEY, ResourceDictionaryConverter.GetString("MwhUnitKey"))));
                }
                else
                {
                    parsedBatteryData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), value));
                }
            }
            // Fuel-gauge messages skip this block, so their percentage row stays in the returned
            // rows and no battery events are sent.
            if (BatteryData.DataType == SysMonType.Battery)
            {
                var remainkey = ResourceDictionaryConverter.GetString("TimeRemainingKey");
                // Matches either the percent label stored at load or the one for the current
                // language, so a row is found even after a language change.
                var result = parsedBatteryData.FirstOrDefault(x => x.Key.Equals(PERCENT_KEY) || x.Key.Equals(ResourceDictionaryConverter.GetString("PercentKey")));
                var remain = parsedBatteryData.FirstOrDefault(x => x.Key.Equals(remainkey));
                if (result != null)
                {
                    // int.Parse throws if the percentage is not a whole number, for example a
                    // value whose "." was turned into a localized separator.
                    _events.GetEvent<BatteryStatusEvent>().Publish(int.Parse(result.Value));
                    var percentage = GenericSystemMonitor.GenerateUsageData(SystemDataType.Battery, null, result.Value);
                    if (percentage != null)
                    {
                        _events.GetEvent<UsageDataEvent>().Publish(percentage);
                        _events.GetEvent<BatterySupportedEvent>().Publish(true);
                    }
                }
                // Sent only when a TimeRemaining row is present. Text with
                // a digit is a time span and gets the label appended; text without one (charging
                // or empty) is sent as it is.
                if (remain != null && DetectingDigital(remain.Value))
                {
                    _events.GetEvent<BatteryRemainEvent>().Publish(remain.Value + " " + remainkey);
                }
                else if (remain != null)
                {
                    _events.GetEvent<BatteryRemainEvent>().Publish(remain.Value);
                }
                // If there is no percentage row, result is null and Remove simply returns false.
                parsedBatteryData.Remove(result); // Battery percentage handled seperately
            }
            return parsedBatteryData;
        }
        /// <summary>
        /// Returns true as soon as any character is a digit. "2 Hours 15 Minutes" gives true, and
        /// the charging text or an empty string gives false.
        /// </summary>
        private bool DetectingDigital(string time)
        {
            foreach (char c in time.ToArray())
            {
                if (Char.IsDigit(c))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Splits whole minutes into hours and minutes with localized words. For example 45 gives
        /// "45 Minutes" and 135 gives "2 Hours 15 Minutes". Text that is not an integer makes
        /// int.Parse throw.
        /// </summary>
        private string GetTimeString(string minutesString)
        {
            var minutes = int.Parse(minutesString);

            if (minutes < 60)
            {
                return minutes.ToString() + " " + ResourceDictionaryConverter.GetString("Minutes");
            }
            else
            {
                return (minutes / 60).ToString() + " " + ResourceDictionaryConverter.GetString("Hours") + " " + (minutes % 60).ToString() + " " + ResourceDictionaryConverter.GetString("Minutes");
            }
        }

        /// <summary>
        /// Removes Usage, Temperature and Index from the caller's dictionary, so a caller that
        /// needs Index must read it first. It publishes a usage gauge from those values, turns the
        /// remaining pairs into localized rows with localized units, drops the StorageCount row and
        /// adds AdditionalData.
        /// </summary>
        private ObservableCollection<OrderedKeyValuePair> UpdateDataWithGauge(SystemDataType Type, NorrevanService.SystemMonitorData Data, ObservableCollection<OrderedKeyValuePair> AdditionalData = null)
        {
            // If a key is missing, its out value stays null, and GenerateUsageData receives null
            // for it.
            Data.Data.TryGetValue(USAGE_KEY, out string Usage);
            if (Data.Data.ContainsKey(USAGE_KEY))
                Data.Data.Remove(USAGE_KEY);

            Data.Data.TryGetValue(TEMPERATURE_KEY, out string Temperature);
            if (Data.Data.ContainsKey(TEMPERATURE_KEY))
                Data.Data.Remove(TEMPERATURE_KEY);
            
            Data.Data.TryGetValue(INDEX_KEY, out string Index);
            if (Data.Data.ContainsKey(INDEX_KEY))
                Data.Data.Remove(INDEX_KEY);

            var usageData = GenericSystemMonitor.GenerateUsageData(Type, Temperature, Usage);
            if (usageData != null)
                _events.GetEvent<UsageDataEvent>().Publish(usageData);

            // Row order follows the enumeration order of the dictionary after those three keys
            // have been removed.
            var parsedData = new ObservableCollection<OrderedKeyValuePair>();
            foreach (var pair in Data.Data)
            {
                var value = pair.Value;
                // The separator swap runs before the unit checks, so the units are matched in the
                // already-localized text.
                if (value.Contains(DECIMAL_SEPERATOR))
                {
                    value = value.Replace(DECIMAL_SEPERATOR, ResourceDictionaryConverter.GetString("DecimalSeperator"));
                }
                // The checks are case-sensitive and the first match wins, so only one unit is
                // replaced in each value. For example "12.5 Mbps" becomes "12" plus the localized
                // separator plus "5 " plus the MbpsUnitKey text.
                if (value.Contains(KBPS_KEY))
                {
                    parsedData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), value.Replace(KBPS_KEY, ResourceDictionaryConverter.GetString("KbpsUnitKey"))));
                }
                else if (value.Contains(MBPS_KEY))
                {
                    parsedData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), value.Replace(MBPS_KEY, ResourceDictionaryConverter.GetString("MbpsUnitKey"))));
                }
                else if (value.Contains(GBPS_KEY))
                {
                    parsedData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), value.Replace(GBPS_KEY, ResourceDictionaryConverter.GetString("GbpsUnitKey"))));
                }
                else if (value.Contains(TBPS_KEY))
                {
                    parsedData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), value.Replace(TBPS_KEY, ResourceDictionaryConverter.GetString("TbpsUnitKey"))));
                }
                else if (value.Contains(PBPS_KEY))
                {
                    parsedData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), value.Replace(PBPS_KEY, ResourceDictionaryConverter.GetString("PbpsUnitKey"))));
                }
                else if (value.Contains(EBPS_KEY))
                {
                    parsedData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), value.Replace(EBPS_KEY, ResourceDictionaryConverter.GetString("EbpsUnitKey"))));
                }
                else if (value.Contains(ZBPS_KEY))
                {
                    parsedData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), value.Replace(ZBPS_KEY, ResourceDictionaryConverter.GetString("ZbpsUnitKey"))));
                }
                else if (value.Contains(YBPS_KEY))
                {
                    parsedData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), value.Replace(YBPS_KEY, ResourceDictionaryConverter.GetString("YbpsUnitKey"))));
                }
                else if (value.Contains(BBPS_KEY))
                {
                    parsedData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), value.Replace(BBPS_KEY, ResourceDictionaryConverter.GetString("BbpsUnitKey"))));
                }
                else if (value.Contains(GB_KEY))
                {
                    parsedData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), value.Replace(GB_KEY, ResourceDictionaryConverter.GetString("GbUnitKey"))));
                }
                else if (value.Contains(MHZ_KEY))
                {
                    parsedData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), value.Replace(MHZ_KEY, ResourceDictionaryConverter.GetString("Megahertz"))));
                }
                else if (value.Contains("MHz"))
                {
                    parsedData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), value.Replace("MHz", ResourceDictionaryConverter.GetString("Megahertz"))));
                }
                else
                {
                    parsedData.Add(new OrderedKeyValuePair(ResourceDictionaryConverter.GetString(pair.Key + "Key"), value));
                }
            }

            // StorageCount was only needed for clearing the slots, so its row is looked up by its
            // localized key and removed from what is displayed.
            var storageKey = ResourceDictionaryConverter.GetString(STORAGE_COUNT_KEY + "Key");
            if (parsedData.SingleOrDefault(n => n.Key == storageKey) != null)
            {
                parsedData.Remove(parsedData.SingleOrDefault(n => n.Key == storageKey));
            }
            // With AdditionalData, the result is a new collection built from the parsed rows
            // combined with the extra rows.
            if (AdditionalData != null)
                parsedData = new ObservableCollection<OrderedKeyValuePair>(parsedData.AddRange(AdditionalData));
            
            return parsedData;
        }

        /// <summary>
        /// Handler for MobileSystemDataChangeEvent. A message with no data is ignored. Otherwise it
        /// updates the slot for the message type and then publishes the data-change and
        /// component-name events. Fan and SystemInfo messages return before that final publish.
        /// </summary>
        private void UpdateData(NorrevanService.SystemMonitorData data)
        {
            if (data.Data == null || data.Data.Count == 0)
                return;

            switch (data.DataType)
            {
                case SysMonType.HwFuelGauge:
                    // The fuel gauge has its own slot but the same parser; nothing is removed from
                    // its rows and no battery events are sent for it.
                    _hardwareFuelGauge.Data = UpdateBatteryData(data);
                    break;
                case SysMonType.Battery:
                    var batteryData = UpdateBatteryData(data);
                    // Needs at least one row left after the percentage row has been removed; an
                    // empty result makes RemoveAt throw.
                    batteryData.RemoveAt(0); //Removing Hw Fuel gauge.
                    _battery.Data = batteryData;
                    break;
                case SysMonType.Cpu:
                    // Relies on the dictionary's enumeration order and needs at least four
                    // entries. It keeps entries 0 and 1, then entry 3 and then entry 2, and drops
                    // anything after the fourth.
                    var newdicCpu = new Dictionary<string, string>();
                    _cpu.ModelName = _cpuType?.Value?.ToString();
                    var elementtemp = data.Data.ElementAt(2);
                    var elementusage = data.Data.ElementAt(3);
                    newdicCpu.Add(data.Data.ElementAt(0).Key, data.Data.ElementAt(0).Value);
                    newdicCpu.Add(data.Data.ElementAt(1).Key, data.Data.ElementAt(1).Value);
                    newdicCpu.Add(elementusage.Key, elementusage.Value);
                    newdicCpu.Add(elementtemp.Key, elementtemp.Value);
                    NorrevanService.SystemMonitorData dicCpu = new NorrevanService.SystemMonitorData();
                    dicCpu.Data = newdicCpu;
                    // The L2 cache pair from system info is added to the CPU rows as an extra row.
                    _cpu.Data = UpdateDataWithGauge(SystemDataType.Cpu, dicCpu, new ObservableCollection<OrderedKeyValuePair>
                    {
                        _processorL2CacheSize,
                    });
                    break;
                case SysMonType.dGpu_basic:
                    _dgpu.ModelName = _dgpuType.Value?.ToString();
                    // PState is removed before parsing, so it never shows as a dGPU row.
                    data.Data.Remove("PState");
                    _dgpu.Data = UpdateDataWithGauge(SystemDataType.dGpu, data);
                    break;
                case SysMonType.dGpu:
                    // Passes the current dGPU rows in as AdditionalData, so the rows from the
                    // previous dGPU message are carried into the new collection along with this
                    // message's rows.
                    _dgpu.Data = UpdateDataWithGauge(SystemDataType.dGpu, data, _dgpu.Data);
                    break;
                case SysMonType.Fan:
                    PublishFanData(data.Data); //No need to update fan data as it is prepared to be put into a datagrid, no progress bars
                    return;
                case SysMonType.iGpu:
                    // Unlike the CPU path, _igpuType is read without a null check, so it must
                    // already have been set by ParseSystemInfo.
                    _igpu.ModelName = _igpuType.Value?.ToString();
                    _igpu.Data = UpdateDataWithGauge(SystemDataType.iGpu, data);
                    break;
                case SysMonType.Memory:
                    _memory.Data = UpdateDataWithGauge(SystemDataType.Memory, data);
                    UpdateMemoryData(_memory); //Only for memory one
                    break;
                case SysMonType.Network:
                    _network.Data = UpdateDataWithGauge(SystemDataType.Network, data);
                    break;
                // Storage messages carry Index, 0 to 3, which chooses one of four fixed slots.
                // Index is read here, before UpdateDataWithGauge removes it from the dictionary.
                // An index outside 0–3 updates no slot but still leads to the change events being
                // published.
                case SysMonType.Storage:
                    string StorageCount;
                    string Index;
                    data.Data.TryGetValue(STORAGE_COUNT_KEY, out StorageCount);
                    if (StorageCount != null)
                    {
                        // Convert.ToInt32 throws on text that is not numeric. A count of 2
                        // schedules clearing of slots 2 and 3.
                        StoreageDataClear(Convert.ToInt32(StorageCount));
                    }
                    if (data.Data.TryGetValue(INDEX_KEY, out Index))
                    {
                        if (Index.Equals("0"))
                        {
                            _storageZero.Data = UpdateDataWithGauge(SystemDataType.SSD0, data);
                            UpdateSSDData2List(_storageZero);
                        }
                        else if (Index.Equals("1"))
                        {
                            _storageOne.Data = UpdateDataWithGauge(SystemDataType.SSD1, data);
                            UpdateSSDData2List(_storageOne);
                        }
                        else if (Index.Equals("2"))
                        {
                            _storageTwo.Data = UpdateDataWithGauge(SystemDataType.SSD2, data);
                            UpdateSSDData2List(_storageTwo);
                        }
                        else if (Index.Equals("3"))
                        {
                            _storageThree.Data = UpdateDataWithGauge(SystemDataType.SSD3, data);
                            UpdateSSDData2List(_storageThree);
                        }
                    }
                    
                    break;
                case SysMonType.SystemInfo:
                    // Only the first SystemInfo message is parsed. ParseSystemInfo publishes its
                    // own change events, so the return skips the shared publish.
                    if (!_isSystemInfoInitialized)
                    {
                        ParseSystemInfo(data);
                        _isSystemInfoInitialized = true;
                    }
                    return;
                case SysMonType.ChargingData:
                    _chargingData.Data = UpdateChargingData(data);
                    break;
                default:
                    break;
            }
            
            _events.GetEvent<SystemMonitorDataChangeEvent>().Publish();
            _events.GetEvent<SystemComponentNamesEvent>().Publish(SystemInformation);
        }
        #endregion
        /// <summary>
        /// Clears the storage slots whose index is from the given count up to 3, so drives that are
        /// no longer reported disappear. A count of 4 or more clears none.
        /// </summary>
        private void StoreageDataClear(int index)
        {
            // Queued on the UI dispatcher with BeginInvoke, so the clearing runs later on the UI
            // thread rather than before this method returns.
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                for (int i = index; i < 4; i++)
                {
                    if (i == 0)
                        _storageZero.Data.Clear();
                    else if (i == 1)
                        _storageOne.Data.Clear();
                    else if (i == 2)
                        _storageTwo.Data.Clear();
                    else if (i == 3)
                        _storageThree.Data.Clear();
                }
            }));
        }

        /// <summary>
        /// Moves the second row into ModelName as key and value joined by two spaces, puts the
        /// third row in its place and drops the last row. For example rows [a, b, c] become [a, c],
        /// with ModelName made from b. It needs at least three rows; only an empty collection is
        /// guarded.
        /// </summary>
        private void UpdateMemoryData(SystemMonitorData memory)
        {
            if (memory.Data.Count > 0)
            {
                memory.ModelName = memory.Data[1].Key + "  " + memory.Data[1].Value;
                memory.Data[1] = memory.Data[2];
                memory.Data.RemoveAt(memory.Data.Count() - 1);
            }
        }

        /// <summary>
        /// Splits the storage rows in two. ModelName is built from row 0, Data2 gets rows 2 and 3,
        /// and Data keeps row 1 and rows 4 onward. It needs at least four rows; only an empty
        /// collection is guarded.
        /// </summary>
        private void UpdateSSDData2List(SystemMonitorData ssddata)
        {
            if (ssddata.Data.Count > 0)
            {
                ssddata.ModelName = ssddata.Data[0].Key + "  " + ssddata.Data[0].Value?.ToString();
                ssddata.Data2 = new ObservableCollection<OrderedKeyValuePair>();
                ssddata.Data2.Add(ssddata.Data[2]);
                ssddata.Data2.Add(ssddata.Data[3]);
                // Each removal shifts later rows down. After removing 0, the old rows 2 and 3 sit
                // at index 1, so two calls to RemoveAt(1) remove both. For example [a,b,c,d,e]
                // becomes [b,e].
                ssddata.Data.RemoveAt(0);
                ssddata.Data.RemoveAt(1);
                ssddata.Data.RemoveAt(1);
            }
        }

        /// <summary>
        /// Rebuilds the type pairs with localized keys for each component found in system info,
        /// localizes the L2 cache value and the system info row keys, and puts the dGPU type row
        /// into an empty dGPU slot.
        /// </summary>
        private void LocalizeSystemInfo()
        {
            var igpuLocalKey = ResourceDictionaryConverter.GetString("iGpuTypeKey");
            var dgpuLocalKey = ResourceDictionaryConverter.GetString("dGpuTypeKey");
            var cpuLocalKey = ResourceDictionaryConverter.GetString("ProcessorTypeKey");
            var l2CacheSizeLocalKey = ResourceDictionaryConverter.GetString("ProcessorL2CacheSizeKey");
            // Only types present in SystemInformation are handled. A blank dGPU name was never
            // added, so in that case its pair is not relocalized and the empty dGPU slot stays
            // empty.
            foreach (var key in SystemInformation.Keys)
            {
                switch (key)
                {
                    case SystemDataType.iGpu:
                        _igpuType = new OrderedKeyValuePair(igpuLocalKey, _igpuType.Value);
                        break;
                    case SystemDataType.dGpu:
                        _dgpuType = new OrderedKeyValuePair(dgpuLocalKey, _dgpuType.Value);
                        if (_dgpu.Data.Count == 0)
                        {
                            _dgpu.Data.Add(_dgpuType);
                        }
                        break;
                    case SystemDataType.Cpu:
                        _cpuType = new OrderedKeyValuePair(cpuLocalKey, _cpuType.Value);
                        // The separator is swapped first and then KB and MB. If the L2 cache value
                        // was missing at parse time, Value is null and Replace throws.
                        _processorL2CacheSize.Value = _processorL2CacheSize.Value.Replace(DECIMAL_SEPERATOR, ResourceDictionaryConverter.GetString("DecimalSeperator"))
                            .Replace(KB_KEY, ResourceDictionaryConverter.GetString("KbUnitKey"))
                            .Replace(MB_KEY, ResourceDictionaryConverter.GetString("MbUnitKey"));
                        _processorL2CacheSize = new OrderedKeyValuePair(l2CacheSizeLocalKey, _processorL2CacheSize.Value);
                        break;
                }
            }
            // Appends "Key" to each current key, so this loop must not run twice on the same rows;
            // the guard in the constructor's subscription prevents a second pass.
            foreach (var item in _systemInfo.Data)
            {
                item.Key = ResourceDictionaryConverter.GetString(item.Key + "Key");
            }
        }

        /// <summary>
        /// Takes the iGPU, dGPU, CPU and L2 cache entries out of the first SystemInfo message into
        /// type pairs with raw keys and into SystemInformation. Every other pair becomes a system
        /// info row with its raw key, which LocalizeSystemInfo later localizes.
        /// </summary>
        private void ParseSystemInfo(NorrevanService.SystemMonitorData data)
        {
            // The entries are removed from the message dictionary, so they do not also appear
            // among the system info rows.
            if (data.Data.TryGetValue(IGPU_TYPE_KEY, out string igpuType))
            {
                data.Data.Remove(IGPU_TYPE_KEY);
                SystemInformation[SystemDataType.iGpu] = igpuType;
            }

            // Created whether or not the entry was present; if it was missing, the value is null.
            _igpuType = new OrderedKeyValuePair(IGPU_TYPE_KEY, igpuType);

            if (data.Data.TryGetValue(DGPU_TYPE_KEY, out string dgpuType))
            {
                data.Data.Remove(DGPU_TYPE_KEY);
                // A blank dGPU name still produces a pair, but it is left out of
                // SystemInformation.
                if (!string.IsNullOrWhiteSpace(dgpuType))
                {
                    SystemInformation[SystemDataType.dGpu] = dgpuType;
                }
            }

            _dgpuType = new OrderedKeyValuePair(DGPU_TYPE_KEY, dgpuType);

            if (data.Data.TryGetValue(CPU_TYPE_KEY, out string cpuType))
            {
                data.Data.Remove(CPU_TYPE_KEY);
                SystemInformation[SystemDataType.Cpu] = cpuType;
            }

            _cpuType = new OrderedKeyValuePair(CPU_TYPE_KEY, cpuType);

            if (data.Data.TryGetValue(L2_CACHE_SIZE_KEY, out string cpuL2CacheSize))
            {
                data.Data.Remove(L2_CACHE_SIZE_KEY);
            }

            _processorL2CacheSize = new OrderedKeyValuePair(L2_CACHE_SIZE_KEY, cpuL2CacheSize);
            var parsedSystemInfo = new ObservableCollection<OrderedKeyValuePair>();
            // Keys stay raw here. They become localized text only when LocalizeSystemInfo runs on
            // a CustomAppTitleEvent.
            foreach (var pair in data.Data)
            {
                parsedSystemInfo.Add(new OrderedKeyValuePair(pair.Key, pair.Value));
            }
            _systemInfo.Data = parsedSystemInfo;

            _events.GetEvent<SystemMonitorDataChangeEvent>().Publish();
            _events.GetEvent<SystemComponentNamesEvent>().Publish(SystemInformation);
        }
       
        /// <summary>
        /// Builds a new FanData list from the fan message and publishes it with FanStatusEvent; the
        /// fan slot's rows are never written.
        /// </summary>
        private void PublishFanData(Dictionary<string, string> fanData)
        {
            FanData = new List<FanData>();
            // Entries are visited in reverse of the dictionary's enumeration order, which sets the
            // order of the list.
            foreach (var pair in fanData.Reverse())
            {
                // Unparsed or unknown entries keep FanType.None and are skipped below.
                FanType type = FanType.None;
                // RPM is parsed with the invariant culture. Only CpuFanSpeed and GpuFanSpeed map
                // to a fan type. For example {CpuFanSpeed: "2100", GpuFanSpeed: "n/a"} gives a
                // single Processor entry with 2100.
                if (Int32.TryParse(pair.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var rpm))
                {
                    switch (pair.Key)
                    {
                        case CPU_FAN_SPEED_KEY:
                            type = FanType.Processor;
                            break;
                        case GPU_FAN_SPEED_KEY:
                            type = FanType.Gpu;
                            break;
                    }
                }
                if(type != FanType.None)
                {
                    FanData.Add(new FanData(type,rpm));
                }
            }

            _events.GetEvent<FanStatusEvent>().Publish(FanData);
        }

        /// <summary>
        /// Keeps only the four consumption keys, with raw keys and unchanged values, in the order
        /// they arrive; all other keys are dropped. No key is localized here, unlike the other
        /// parsers.
        /// </summary>
        private ObservableCollection<OrderedKeyValuePair> UpdateChargingData(NorrevanService.SystemMonitorData chargingData)
        {
            var parseData = new ObservableCollection<OrderedKeyValuePair>();

            foreach (var pair in chargingData.Data)
            {
                if (pair.Key == "ChargingConsumption")
                {
                    parseData.Add(new OrderedKeyValuePair(pair.Key, pair.Value));
                }
                else if (pair.Key == "UsageConsumption")
                {
                    parseData.Add(new OrderedKeyValuePair(pair.Key, pair.Value));
                }
                else if (pair.Key == "ChargingConsumptionPercent")
                {
                    parseData.Add(new OrderedKeyValuePair(pair.Key, pair.Value));
                }
                else if (pair.Key == "UsageConsumptionPercent")
                {
                    parseData.Add(new OrderedKeyValuePair(pair.Key, pair.Value));
                }
            }
            return parseData;
        }
    }
}
