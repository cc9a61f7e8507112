namespace MelbeLio.PerformanceTuningService {
    using System.Runtime.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CpuMode", Namespace="http://schemas.datacontract.org/2004/07/PerformanceTuningLibrary")]
    public enum CpuMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Performance = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Balanced = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BatterySaver = 3,
    }
}
