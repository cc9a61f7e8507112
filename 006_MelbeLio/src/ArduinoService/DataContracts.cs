namespace MelbeLio.ArduinoService {
    using System.Runtime.Serialization;

    // The LED board records the contract passes. No caller reads their members, so they carry
    // the service's elements through ExtensionData unchanged.

    [DataContract(Name="LedStatus", Namespace="http://schemas.datacontract.org/2004/07/SerialDeviceAccessLibrary")]
    public class LedStatus : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name="LedPattern", Namespace="http://schemas.datacontract.org/2004/07/SerialDeviceAccessLibrary")]
    public class LedPattern : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
