namespace NucSoftwareStudio.AlexaStateService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AlexaStateServiceContractClient : System.ServiceModel.ClientBase<IAlexaStateServiceContract>, IAlexaStateServiceContract {
        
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
        
        public void SetAlexaState(AlexaState newState) {
            base.Channel.SetAlexaState(newState);
        }
        
        public System.Threading.Tasks.Task SetAlexaStateAsync(AlexaState newState) {
            return base.Channel.SetAlexaStateAsync(newState);
        }
    }
}
