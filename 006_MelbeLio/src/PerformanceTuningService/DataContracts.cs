namespace MelbeLio.PerformanceTuningService {
    using System.Runtime.Serialization;

    /// <summary>
    /// CPU power limits PL1 and PL2 (watts) and the Tau time window.
    /// </summary>
    [DataContract(Name="PowerSetting", Namespace="http://schemas.datacontract.org/2004/07/PerformanceTuningLibrary")]
    public struct PowerSetting : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember()] public int PL1 { get; set; }
        [DataMember()] public int PL2 { get; set; }
        [DataMember()] public int Tau { get; set; }
    }

    /// <summary>
    /// A named power preset. It is a struct, so every read is a copy.
    /// </summary>
    [DataContract(Name="PowerProfile", Namespace="http://schemas.datacontract.org/2004/07/PerformanceTuningLibrary")]
    public struct PowerProfile : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember()] public bool IsSelected { get; set; }
        [DataMember()] public string Name { get; set; }
        [DataMember()] public byte PL1 { get; set; }
        [DataMember()] public byte PL2 { get; set; }
        [DataMember()] public byte Tau { get; set; }
        [DataMember()] public byte TauHt { get; set; }
    }

    /// <summary>
    /// The fan curve of one fan mode, one setting per fan.
    /// </summary>
    [DataContract(Name="FanProfile", Namespace="http://schemas.datacontract.org/2004/07/PerformanceTuningLibrary")]
    public class FanProfile : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember()] public FanSetting[] fanSettings { get; set; }
    }

    /// <summary>
    /// One fan's curve. A struct like PowerProfile: 022 edits fields of a FanSetting it never
    /// assigns and reads a never-assigned one's temperature as 0.
    /// </summary>
    [DataContract(Name="FanSetting", Namespace="http://schemas.datacontract.org/2004/07/PerformanceTuningLibrary")]
    public struct FanSetting : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember()] public byte PrimaryDutyIncrement { get; set; }
        [DataMember()] public byte PrimaryFanOffTemperature { get; set; }
        [DataMember()] public byte PrimaryMaximumTemperature { get; set; }
        [DataMember()] public byte PrimaryMinimumDuty { get; set; }
        [DataMember()] public byte PrimaryMinimumTemperature { get; set; }
    }
}
