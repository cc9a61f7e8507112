/*
 * Declares the data contracts the system monitor service sends: fan readings tagged with a fan
 * type, and one machine snapshot whose blocks are string key/value dictionaries. Each contract
 * name and namespace must match the service's own for the serializer to bind them, and
 * IExtensibleDataObject keeps any members this side does not declare.
 */
namespace MelbeLio.SystemMonitorService {
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract(Name="FanType", Namespace="http://schemas.datacontract.org/2004/07/SystemMonitorLibrary")]
    public enum FanType : int {
        /// <summary>
        /// None is 0, so a FanSpeed whose type is absent from the message reads as None.
        /// </summary>
        [EnumMember()] None = 0,
        [EnumMember()] Processor = 1,
        [EnumMember()] Gpu = 2,
        /// <summary>
        /// Processor1 and Processor2 are distinct from Processor, so a check for Processor alone
        /// does not match them.
        /// </summary>
        [EnumMember()] Processor1 = 3,
        [EnumMember()] Processor2 = 4,
    }

    /// <summary>
    /// One fan reading. The members are writable because callers relabel fans in place.
    /// </summary>
    [DataContract(Name="FanSpeed", Namespace="http://schemas.datacontract.org/2004/07/SystemMonitorLibrary")]
    public class FanSpeed : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember()] public double speed { get; set; }
        [DataMember()] public FanType type { get; set; }
    }

    /// <summary>
    /// One snapshot of the machine, each block as key/value readings; one dictionary per drive.
    /// </summary>
    [DataContract(Name="SystemMonitorData", Namespace="http://schemas.datacontract.org/2004/07/SystemMonitorLibrary")]
    public class SystemMonitorData : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// Every reading arrives as a string; callers must parse numeric values themselves.
        /// </summary>
        [DataMember()] public Dictionary<string, string> BatteryInformation { get; set; }
        [DataMember()] public Dictionary<string, string> DiscreteGpuInformation { get; set; }
        [DataMember()] public Dictionary<string, string> IntegratedGpuInformation { get; set; }
        [DataMember()] public Dictionary<string, string> MemoryInformation { get; set; }
        [DataMember()] public Dictionary<string, string> ProcessorInformation { get; set; }
        [DataMember()] public Dictionary<string, string>[] StorageInformation { get; set; }
        [DataMember()] public Dictionary<string, string> SystemInformation { get; set; }
    }
}
