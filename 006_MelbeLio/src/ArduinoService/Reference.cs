namespace MelbeLio.ArduinoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BntStatus", Namespace="http://schemas.datacontract.org/2004/07/SerialDeviceAccessLibrary")]
    public enum BntStatus : byte {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Off = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        On = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotSetting = 255,
    }
}
namespace MelbeLio.ArduinoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ArduinoService.IArduinoServiceContract")]
    public interface IArduinoServiceContract {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArduinoServiceContract/ArdCommand", ReplyAction="http://tempuri.org/IArduinoServiceContract/ArdCommandResponse")]
        void ArdCommand(string CommandName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArduinoServiceContract/ArdCommand", ReplyAction="http://tempuri.org/IArduinoServiceContract/ArdCommandResponse")]
        System.Threading.Tasks.Task ArdCommandAsync(string CommandName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArduinoServiceContract/GetCurrentPatterns", ReplyAction="http://tempuri.org/IArduinoServiceContract/GetCurrentPatternsResponse")]
        LedStatus GetCurrentPatterns();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArduinoServiceContract/GetCurrentPatterns", ReplyAction="http://tempuri.org/IArduinoServiceContract/GetCurrentPatternsResponse")]
        System.Threading.Tasks.Task<LedStatus> GetCurrentPatternsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArduinoServiceContract/SetLedPattern", ReplyAction="http://tempuri.org/IArduinoServiceContract/SetLedPatternResponse")]
        void SetLedPattern(LedPattern[] ledPattern);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArduinoServiceContract/SetLedPattern", ReplyAction="http://tempuri.org/IArduinoServiceContract/SetLedPatternResponse")]
        System.Threading.Tasks.Task SetLedPatternAsync(LedPattern[] ledPattern);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArduinoServiceContract/CheckConnectionHealth", ReplyAction="http://tempuri.org/IArduinoServiceContract/CheckConnectionHealthResponse")]
        bool CheckConnectionHealth();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArduinoServiceContract/CheckConnectionHealth", ReplyAction="http://tempuri.org/IArduinoServiceContract/CheckConnectionHealthResponse")]
        System.Threading.Tasks.Task<bool> CheckConnectionHealthAsync();
    }
}
