namespace MelbeLio.ArduinoService {
    using System.Runtime.Serialization;

    // The LED board records the contract passes, with the members 017 NucLedMgr reads and writes;
    // the service's other elements round-trip through ExtensionData.

    [DataContract(Name="LedStatus", Namespace="http://schemas.datacontract.org/2004/07/SerialDeviceAccessLibrary")]
    public class LedStatus : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        // 017 NucLedMgr reads the pattern each zone shows now.
        [DataMember]
        public LedPattern[] Patterns { get; set; }
    }

    [DataContract(Name="LedPattern", Namespace="http://schemas.datacontract.org/2004/07/SerialDeviceAccessLibrary")]
    public class LedPattern : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        // 017 NucLedMgr: the zone, its pattern, whether it cycles through the rainbow, its colours
        // as palette hues (0..255), and whether the board only stores the pattern.
        [DataMember]
        public byte Zone { get; set; }

        [DataMember]
        public byte Pattern { get; set; }

        [DataMember]
        public bool Rainbow { get; set; }

        [DataMember]
        public byte[] Colors { get; set; }

        [DataMember]
        public bool SetOnly { get; set; }
    }
}
