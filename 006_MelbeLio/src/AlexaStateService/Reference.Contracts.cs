namespace MelbeLio.AlexaStateService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AlexaState", Namespace="http://schemas.datacontract.org/2004/07/Alexa.Extensions")]
    public enum AlexaState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Idle = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Listening = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActiveListening = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Thinking = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Speaking = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MicrophoneOff = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SystemError = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Off = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IncomingNotification = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotificationQueued = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DoNotDisturb = 10,
    }
}
namespace MelbeLio.AlexaStateService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AlexaStateService.IAlexaStateServiceContract")]
    public interface IAlexaStateServiceContract {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaStateServiceContract/SetAlexaState", ReplyAction="http://tempuri.org/IAlexaStateServiceContract/SetAlexaStateResponse")]
        void SetAlexaState(AlexaState newState);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaStateServiceContract/SetAlexaState", ReplyAction="http://tempuri.org/IAlexaStateServiceContract/SetAlexaStateResponse")]
        System.Threading.Tasks.Task SetAlexaStateAsync(AlexaState newState);
    }
}
