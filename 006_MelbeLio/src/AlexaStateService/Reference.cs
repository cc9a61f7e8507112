namespace MelbeLio.AlexaStateService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IAlexaStateServiceContract {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaStateServiceContract/SetAlexaState", ReplyAction="http://tempuri.org/IAlexaStateServiceContract/SetAlexaStateResponse")]
        void SetAlexaState(MelbeLio.AlexaStateService.AlexaState newState);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaStateServiceContract/SetAlexaState", ReplyAction="http://tempuri.org/IAlexaStateServiceContract/SetAlexaStateResponse")]
        System.Threading.Tasks.Task SetAlexaStateAsync(MelbeLio.AlexaStateService.AlexaState newState);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IAlexaStateServiceContractChannel : MelbeLio.AlexaStateService.IAlexaStateServiceContract, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AlexaStateServiceContractClient : System.ServiceModel.ClientBase<MelbeLio.AlexaStateService.IAlexaStateServiceContract>, MelbeLio.AlexaStateService.IAlexaStateServiceContract {
        
        public AlexaStateServiceContractClient() {
        }
        
        public AlexaStateServiceContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AlexaStateServiceContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AlexaStateServiceContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AlexaStateServiceContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void SetAlexaState(MelbeLio.AlexaStateService.AlexaState newState) {
            base.Channel.SetAlexaState(newState);
        }
        
        public System.Threading.Tasks.Task SetAlexaStateAsync(MelbeLio.AlexaStateService.AlexaState newState) {
            return base.Channel.SetAlexaStateAsync(newState);
        }
    }
}
