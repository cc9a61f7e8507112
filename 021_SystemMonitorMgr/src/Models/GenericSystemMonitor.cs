/*
 * Keeps one SystemMonitorData entry per hardware category and refreshes those entries from the
 * readings the monitoring service publishes. The constructor builds the ten entries and exposes
 * them in a fixed order through Data. It then subscribes the monitoring client on a background
 * task and reports success or failure through SysMonConnectionEvent. Each SystemMonitorDataEvent
 * carries fan speeds and a service snapshot. PublishNewData passes each section of the snapshot to
 * its own Populate method, which rebuilds that entry's localized rows and publishes usage, battery
 * or fan events, and then announces SystemMonitorDataChangeEvent so views can re-read Data.
 */
using MelbeLio.SystemMonitor;
using MelbeLio.SystemMonitorService;
using Infrastructure.Events;
using Infrastructure.Models;
using Prism.Events;
using Prism.Logging;
using SystemMonitorMgr.Enums;
using SystemMonitorMgr.Events;
using SystemMonitorMgr.Interfaces;
using SystemMonitorMgr.Constants;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Infrastructure.Converters;

namespace SystemMonitorMgr.Models
{
    public class GenericSystemMonitor : ISystemMonitor
    {
        private readonly SystemMonitorClient _monitor;
        private readonly IEventAggregator _events;
        /// <summary>
        /// The entry fields are readonly and created once. The Populate methods only swap each
        /// entry's Data and SummaryData collections, so the same instances held in Data stay
        /// current across updates.
        /// </summary>
        private readonly SystemMonitorData _system;
        private readonly SystemMonitorData _battery;
        private readonly SystemMonitorData _processor;
        private readonly SystemMonitorData _integratedGpu;
        private readonly SystemMonitorData _discreteGpu;
        private readonly SystemMonitorData _memory;
        private readonly SystemMonitorData _storage0;
        private readonly SystemMonitorData _storage1;
        private readonly SystemMonitorData _storage2;
        private readonly SystemMonitorData _network;

        /// <summary>
        /// Holds the same ten instances as the private fields, so a change made through a field
        /// shows up here.
        /// </summary>
        public ObservableCollection<SystemMonitorData> Data { get; set; }
        /// <summary>
        /// Written by the background subscribe task, so it keeps its default value until that task
        /// finishes.
        /// </summary>
        public ClientState Subscribed { get; set; }
        /// <summary>
        /// Replaced by a new list on each fan reading. It is null until the first reading that has
        /// a non-null fan array.
        /// </summary>
        public List<FanData> FanData { get; set; }
        public string CpuName { get; set; }
        public string GpuName { get; set; }

        public GenericSystemMonitor(IEventAggregator events, ILoggerFacade logger)
        {
            _events = events;
            // Every snapshot the service publishes is routed through PublishNewData.
            _events.GetEvent<SystemMonitorDataEvent>().Subscribe(PublishNewData);

            // Every entry gets the same UsageDataEvent. Which entry a published UsageData belongs
            // to is carried by the type that GenerateUsageData stamps on it.
            _system = new SystemMonitorData(SystemDataType.Hardware, _events.GetEvent<UsageDataEvent>());
            _battery = new SystemMonitorData(SystemDataType.Battery, _events.GetEvent<UsageDataEvent>());
            _processor = new SystemMonitorData(SystemDataType.Cpu, _events.GetEvent<UsageDataEvent>()); 
            _integratedGpu = new SystemMonitorData(SystemDataType.iGpu, _events.GetEvent<UsageDataEvent>());
            _discreteGpu = new SystemMonitorData(SystemDataType.dGpu, _events.GetEvent<UsageDataEvent>());
            _memory = new SystemMonitorData(SystemDataType.Memory, _events.GetEvent<UsageDataEvent>());
            _storage0 = new SystemMonitorData(SystemDataType.SSD0, _events.GetEvent<UsageDataEvent>());
            _storage1 = new SystemMonitorData(SystemDataType.SSD1, _events.GetEvent<UsageDataEvent>());
            _storage2 = new SystemMonitorData(SystemDataType.SSD2, _events.GetEvent<UsageDataEvent>());
            _network = new SystemMonitorData(SystemDataType.Network, _events.GetEvent<UsageDataEvent>());

            // The order of this initializer is the order consumers see when they iterate Data.
            Data = new ObservableCollection<SystemMonitorData>
            {
                _system,
                _battery,
                _processor,
                _integratedGpu,
                _discreteGpu,
                _memory,
                _storage0,
                _storage1,
                _storage2,
                _network
            };

            _monitor = new SystemMonitorClient(_events);
            // Subscribing runs off the constructor's thread, so construction returns before the
            // connection outcome is known. Listeners learn the outcome from SysMonConnectionEvent.
            Task.Run(() =>
            {
                try
                {
                    _monitor.Client.Subscribe();
                    Subscribed = ClientState.Success;
                } 
                catch (Exception e)
                {
                    // A failed subscription is logged and reported with Error; it is not retried
                    // here.
                    Subscribed = ClientState.Error;
                    logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e),
                        Category.Exception, Priority.High);
                }
                // Published after either branch, so listeners hear Success or Error once the
                // attempt ends.
                events.GetEvent<SysMonConnectionEvent>().Publish(Subscribed);
            });
        }

        /// <summary>
        /// Item1 holds the fan speeds and Item2 the service snapshot. Item2 is dereferenced for
        /// every section, so it must not be null. The change event is raised last, after all
        /// sections are rebuilt, so subscribers reading Data see a complete update.
        /// </summary>
        private void PublishNewData(Tuple<FanSpeed[], MelbeLio.SystemMonitorService.SystemMonitorData> Data)
        {
            PublishFanData(Data.Item1);
            PopulateSystemData(Data.Item2.SystemInformation);
            PopulateBatteryData(Data.Item2.BatteryInformation);
            PopulateProcessorData(Data.Item2.ProcessorInformation);
            PopulateIntegratedGpuData(Data.Item2.IntegratedGpuInformation);
            PopulateDiscreteGpuData(Data.Item2.DiscreteGpuInformation);
            PopulateMemoryData(Data.Item2.MemoryInformation);
            PopulateStorageData(Data.Item2.StorageInformation);
            _events.GetEvent<SystemMonitorDataChangeEvent>().Publish();
        }

        private void PublishFanData(FanSpeed[] fans)
        {
            // A null array leaves FanData and its listeners as they were after the previous
            // reading.
            if(fans == null)
                return;

            this.FanData = new List<FanData>();
            // When exactly two fans both report Processor, they are relabeled Processor1 and
            // Processor2 in the incoming array so the two can be told apart. Any other count or
            // mix of types keeps the reported types.
            if (fans != null && fans.Length == 2 && fans[0].type == FanType.Processor && fans[1].type == FanType.Processor)
            {
                fans[0].type = FanType.Processor1;
                fans[1].type = FanType.Processor2;
            }

            foreach (var fan in fans)
            {
                // The int cast truncates toward zero, so a speed of 2450.9 becomes 2450.
                this.FanData.Add(new FanData(fan.type, (int)fan.speed));
            }

            _events.GetEvent<FanStatusEvent>().Publish(this.FanData);
        }

        private void PopulateSystemData(Dictionary<string, string> systemInformation)
        {
            if (systemInformation == null)
                return;

            // A fresh collection on every reading means a key absent from this reading drops its
            // row rather than keeping the old value.
            _system.Data = new ObservableCollection<OrderedKeyValuePair>();

            // Each row's Order is fixed no matter which earlier keys were skipped. For example, if
            // only BiosVersion is present, the result is a single row with Order 2.
            if (IsKeyWithData(systemInformation, "ProductName"))
                _system.Data.Add(GenerateLocalizedKeyValuePair(0, "SystemModel", systemInformation["ProductName"]));
            if (IsKeyWithData(systemInformation, "Manufacturer"))
                _system.Data.Add(GenerateLocalizedKeyValuePair(1, "SystemManufacturer", systemInformation["Manufacturer"]));
            if (IsKeyWithData(systemInformation, "BiosVersion"))
                _system.Data.Add(GenerateLocalizedKeyValuePair(2, "BiosVersion", systemInformation["BiosVersion"]));
            if (IsKeyWithData(systemInformation, "SystemSKU"))
                _system.Data.Add(GenerateLocalizedKeyValuePair(3, "SystemSku", systemInformation["SystemSKU"]));
            if (IsKeyWithData(systemInformation, "ECFirmwareVersion"))
                _system.Data.Add(GenerateLocalizedKeyValuePair(4, "EcVersion", systemInformation["ECFirmwareVersion"]));
            if (IsKeyWithData(systemInformation, "SystemVersion"))
                _system.Data.Add(GenerateLocalizedKeyValuePair(5, "BaseBoardVersion", systemInformation["SystemVersion"]));
        }

        private void PopulateBatteryData(Dictionary<string, string> batteryInformation)
        {
            // Without EstimatedChargeRemaining nothing is published, not even IsBatterySupported.
            // The _battery entry's rows are not touched here.
            if (batteryInformation == null || !batteryInformation.ContainsKey("EstimatedChargeRemaining"))
                return;

            // Int32.Parse throws on a value that is not a plain integer, such as "85.5".
            _events.GetEvent<BatteryStatusEvent>().Publish(Int32.Parse(batteryInformation["EstimatedChargeRemaining"]));
            // Convert.ToBoolean accepts True or False in any letter case and throws on any other
            // text.
            if (batteryInformation != null && batteryInformation.ContainsKey("IsBatterySupported"))
                _events.GetEvent<BatterySupportedEvent>().Publish(Convert.ToBoolean(batteryInformation["IsBatterySupported"]));
        }

        private void PopulateProcessorData(Dictionary<string, string> processorInformation)
        {
            if (processorInformation == null)
                return;

            _processor.Data = new ObservableCollection<OrderedKeyValuePair>();

            if (IsKeyWithData(processorInformation, "Name"))
                _processor.Data.Add(GenerateLocalizedKeyValuePair(0, "Name", processorInformation["Name"]));
            if (IsKeyWithData(processorInformation, "CurrentClockSpeed"))
            {
                // The raw text is shown with the unit appended and is not parsed. For example,
                // "2400" becomes "2400 " followed by Units.MEGAHERTZ.
                string frequency = processorInformation["CurrentClockSpeed"] + " " + Units.MEGAHERTZ;
                _processor.Data.Add(GenerateLocalizedKeyValuePair(1, "CurrentClock", frequency));
            }
            if (IsKeyWithData(processorInformation, "MaxClockSpeed"))
            {
                string frequency = processorInformation["MaxClockSpeed"] + " " + Units.MEGAHERTZ;
                _processor.Data.Add(GenerateLocalizedKeyValuePair(2, "MaxClock", frequency));
            }

            // Summary rows use Order 10 here, 11 for the integrated GPU and 12 for the discrete
            // GPU, so the three summary rows have distinct positions.
            _processor.SummaryData = new ObservableCollection<OrderedKeyValuePair>();

            if (IsKeyWithData(processorInformation, "Name"))
            {
                _processor.SummaryData.Add(GenerateLocalizedKeyValuePair(10, "Cpu", processorInformation["Name"]));
                // CpuName is taken from the first reading that has a name and then kept. GpuName,
                // by contrast, follows every reading.
                if (string.IsNullOrWhiteSpace(CpuName))
                {
                    CpuName = processorInformation["Name"];
                }
            }

            // Usage is published only when at least one detail row was built. A reading with none
            // of Name, CurrentClockSpeed or MaxClockSpeed publishes nothing, even if it carries
            // temperature or usage.
            if (_processor.Data.Count > 0)
            {
                // A missing key is read as null, which GenerateUsageData accepts.
                UsageData data = GenerateUsageData(_processor.Type, GetValueOrNull(processorInformation, "CurrentTemperature"), GetValueOrNull(processorInformation, "CurrentUsage"));
                // GenerateUsageData returns null when both strings are absent or the usage text
                // fails to parse, and no event is sent in that case.
                if(data != null)
                    _events.GetEvent<UsageDataEvent>().Publish(data);
            }
        }

        private void PopulateIntegratedGpuData(Dictionary<string, string> integratedGpuInformation)
        {
            if (integratedGpuInformation == null)
                return;

            _integratedGpu.Data = new ObservableCollection<OrderedKeyValuePair>();

            if (IsKeyWithData(integratedGpuInformation, "Name"))
                _integratedGpu.Data.Add(GenerateLocalizedKeyValuePair(0, "Name", integratedGpuInformation["Name"]));
            if (IsKeyWithData(integratedGpuInformation, "CoreClockSpeed"))
            {
                string frequency = integratedGpuInformation["CoreClockSpeed"] + " " + Units.MEGAHERTZ;
                _integratedGpu.Data.Add(GenerateLocalizedKeyValuePair(1, "CoreClockSpeed", frequency));
            }
            if (IsKeyWithData(integratedGpuInformation, "MemoryClockSpeed"))
            {
                string frequency = integratedGpuInformation["MemoryClockSpeed"] + " " + Units.MEGAHERTZ;
                _integratedGpu.Data.Add(GenerateLocalizedKeyValuePair(2, "MemoryClockSpeed", frequency));
            }
            if (IsKeyWithData(integratedGpuInformation, "Memory"))
            {
                string memory = integratedGpuInformation["Memory"] + " " + Units.GIGABYTE;
                _integratedGpu.Data.Add(GenerateLocalizedKeyValuePair(3, "Memory", memory));
            }

            _integratedGpu.SummaryData = new ObservableCollection<OrderedKeyValuePair>();

            if (IsKeyWithData(integratedGpuInformation, "Name"))
            {
                _integratedGpu.SummaryData.Add(GenerateLocalizedKeyValuePair(11, "iGpu", integratedGpuInformation["Name"]));
            }

            // The same rule as for the processor applies: usage needs at least one detail row. The
            // GPU keys are Temperature and Usage.
            if (_integratedGpu.Data.Count > 0)
            {
                UsageData data = GenerateUsageData(_integratedGpu.Type, GetValueOrNull(integratedGpuInformation, "Temperature"), GetValueOrNull(integratedGpuInformation, "Usage"));
                if (data != null)
                    _events.GetEvent<UsageDataEvent>().Publish(data);
            }
        }

        private void PopulateDiscreteGpuData(Dictionary<string, string> discreteGpuInformation)
        {
            if (discreteGpuInformation == null)
                return;

            _discreteGpu.Data = new ObservableCollection<OrderedKeyValuePair>();

            if (IsKeyWithData(discreteGpuInformation, "Name"))
                _discreteGpu.Data.Add(GenerateLocalizedKeyValuePair(0, "Name", discreteGpuInformation["Name"]));
            if (IsKeyWithData(discreteGpuInformation, "CoreClockSpeed"))
            {
                string frequency = discreteGpuInformation["CoreClockSpeed"] + " " + Units.MEGAHERTZ;
                _discreteGpu.Data.Add(GenerateLocalizedKeyValuePair(1, "CoreClockSpeed", frequency));
            }
            if (IsKeyWithData(discreteGpuInformation, "MemoryClockSpeed"))
            {
                string frequency = discreteGpuInformation["MemoryClockSpeed"] + " " + Units.MEGAHERTZ;
                _discreteGpu.Data.Add(GenerateLocalizedKeyValuePair(2, "MemoryClockSpeed", frequency));
            }
            if (IsKeyWithData(discreteGpuInformation, "Memory"))
            {
                string memory = discreteGpuInformation["Memory"] + " " + Units.GIGABYTE;
                _discreteGpu.Data.Add(GenerateLocalizedKeyValuePair(3, "Memory", memory));
            }

            _discreteGpu.SummaryData = new ObservableCollection<OrderedKeyValuePair>();

            if (IsKeyWithData(discreteGpuInformation, "Name"))
            {
                _discreteGpu.SummaryData.Add(GenerateLocalizedKeyValuePair(12, "dGpu", discreteGpuInformation["Name"]));
                // Overwritten on every reading that carries a name.
                GpuName = discreteGpuInformation["Name"];
            }

            if (_discreteGpu.Data.Count > 0)
            {
                UsageData data = GenerateUsageData(_discreteGpu.Type, GetValueOrNull(discreteGpuInformation, "Temperature"), GetValueOrNull(discreteGpuInformation, "Usage"));
                if(data != null)
                    _events.GetEvent<UsageDataEvent>().Publish(data);
            }
        }

        private void PopulateMemoryData(Dictionary<string, string> memoryInformation)
        {
            if (memoryInformation == null)
                return;

            _memory.Data = new ObservableCollection<OrderedKeyValuePair>();

            if (IsKeyWithData(memoryInformation, "AvailableMemory"))
            {
                string mem = memoryInformation["AvailableMemory"] + " " + Units.GIGABYTE;
                _memory.Data.Add(GenerateLocalizedKeyValuePair(0, "AvailableMemory", mem));
            }

            if (IsKeyWithData(memoryInformation, "TotalMemory"))
            {
                string mem = memoryInformation["TotalMemory"] + " " + Units.GIGABYTE;
                _memory.Data.Add(GenerateLocalizedKeyValuePair(1, "TotalMemory", mem));
            }

            if (_memory.Data.Count > 0)
            {
                // Memory has no temperature, so the resulting UsageData carries a null
                // temperature.
                UsageData data = GenerateUsageData(_memory.Type, null, GetValueOrNull(memoryInformation, "Usage"));
                if (data != null)
                    _events.GetEvent<UsageDataEvent>().Publish(data);
            }
        }

        private void PopulateStorageData(Dictionary<string, string>[] storageInformationList)
        {
            if (storageInformationList == null)
                return;

            // Entries are matched by array position: indexes 0, 1 and 2 fill the three storage
            // entries, and any further elements are skipped. If the array is shorter, the entries
            // it does not reach keep the rows from earlier readings.
            for (int Idx = 0; Idx < storageInformationList.Length; Idx++)
            {
                switch (Idx)
                { 
                    case 0:
                        PopulatedStorageEntry(storageInformationList[Idx], _storage0);
                        break;
                    case 1:
                        PopulatedStorageEntry(storageInformationList[Idx], _storage1);
                        break;
                    case 2:
                        PopulatedStorageEntry(storageInformationList[Idx], _storage2);
                        break;
                }
            }
        }

        private void PopulatedStorageEntry(Dictionary<string, string> storageInformation, SystemMonitorData storageData)
        {
            // The storage dictionary is used without a null check, so each array element must be
            // non-null.
            storageData.Data = new ObservableCollection<OrderedKeyValuePair>();

            if (IsKeyWithData(storageInformation, "Name"))
                storageData.Data.Add(GenerateLocalizedKeyValuePair(0, "Name", storageInformation["Name"]));
            if (IsKeyWithData(storageInformation, "FreeSpace"))
            {
                // Free and total size are shown as the raw service text followed by
                // Units.GIBIBYTE.
                string free = storageInformation["FreeSpace"] + " " + Units.GIBIBYTE;
                storageData.Data.Add(GenerateLocalizedKeyValuePair(1, "FreeSpace", free));
            }
            if (IsKeyWithData(storageInformation, "TotalSize"))
            {
                string total = storageInformation["TotalSize"] + " " + Units.GIBIBYTE;
                storageData.Data.Add(GenerateLocalizedKeyValuePair(2, "TotalSize", total));
            }
            if (IsKeyWithData(storageInformation, "InterfaceType"))
                storageData.Data.Add(GenerateLocalizedKeyValuePair(3, "Interface", storageInformation["InterfaceType"]));

            if (storageData.Data.Count > 0)
            {
                // Storage has no temperature. The label update below runs only when the usage
                // could be published.
                UsageData data = GenerateUsageData(storageData.Type, null, GetValueOrNull(storageInformation, "Usage"));
                if (data != null)
                {
                    _events.GetEvent<UsageDataEvent>().Publish(data);
                    // The label is set only when it does not already contain the disk name, which
                    // avoids appending it again on every update; it is skipped when the
                    // LogicalDiskName key is absent.
                    if (IsKeyWithData(storageInformation, "Name") && IsKeyWithData(storageInformation, "LogicalDiskName") && !storageData.Gauge.Label.Contains(storageInformation["LogicalDiskName"]))
                        storageData.Gauge.Label = ResourceDictionaryConverter.GetString("Storage") + "\n" + storageInformation["LogicalDiskName"];
                }
            }
        }

        /// <summary>
        /// Returns null when both strings are null or when the usage text cannot be parsed; a
        /// temperature that cannot be parsed becomes -1 instead. Trace: "52.3 C" and "7.6 %" give
        /// temperature 52 and usage 8. A null temperature with "40" gives a null temperature and
        /// usage 40.
        /// </summary>
        public static UsageData GenerateUsageData(SystemDataType type, string tempString, string usageString)
        {
            if (tempString == null && usageString == null)
            {
                return null;
            }

            // Usage stays 0 when usageString is null but tempString is not, so a temperature-only
            // reading reports 0 usage.
            float temp = 0, usage = 0;
            if (tempString != null)
            {
                // Only the text before the first space is parsed. A space at index 0 leaves the
                // whole string, and NumberStyles.Float allows the leading white space.
                int endIndex = tempString.IndexOf(" ");    // removes unit if there is one
                // Invariant culture requires a decimal point. "52,3" therefore fails to parse and
                // yields -1.
                temp = float.TryParse(endIndex > 0 ? tempString.Substring(0, endIndex) : tempString,
                                                        System.Globalization.NumberStyles.Float,
                                                        System.Globalization.CultureInfo.InvariantCulture,
                                                        out temp) ? temp : -1;
            }
            if (usageString != null)
            {
                int endIndex = usageString.IndexOf(" "); // removes unit if there is one
                if (!float.TryParse(endIndex > 0 ? usageString.Substring(0, endIndex) : usageString,
                                                          System.Globalization.NumberStyles.Float,
                                                          System.Globalization.CultureInfo.InvariantCulture,
                                                          out usage))
                    return null;
            }

            if (tempString == null)
            {
                return new UsageData(type,
                                     null,
                                     (int)Math.Round(usage));
            }

            // Math.Round uses banker's rounding, so 45.5 becomes 46 but 44.5 becomes 44.
            return new UsageData(type,
                                 (int?)Math.Round(temp),
                                 (int)Math.Round(usage));
        }

        private bool IsKeyWithData(Dictionary<string, string> dict, string key)
        {
            // False for a missing key and for a null or empty value. A value made only of spaces
            // still counts as data.
            return dict.ContainsKey(key) && !string.IsNullOrEmpty(dict[key]);
        }

        private string GetValueOrNull(Dictionary<string, string> dict, string key)
        {
            string value;
            // Unlike IsKeyWithData, an empty string is returned as it is. An empty usage string
            // then fails to parse in GenerateUsageData, which returns null.
            return dict.TryGetValue(key, out value) ? value : null;
        }

        private OrderedKeyValuePair GenerateLocalizedKeyValuePair(int Index, string Label, string Value)
        {
            // Label is a resource key. The localized text from ResourceDictionaryConverter becomes
            // the pair's Key, while Value is passed through unchanged.
            return new OrderedKeyValuePair(Index, ResourceDictionaryConverter.GetString(Label), Value);
        }
    }
}
