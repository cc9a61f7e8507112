namespace NucSoftwareStudio.NucLedService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class NucLedServiceContractClient : System.ServiceModel.ClientBase<INucLedServiceContract>, INucLedServiceContract {

        public NucLedServiceContractClient() {
        }

        public NucLedServiceContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public NucLedServiceContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public NucLedServiceContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public NucLedServiceContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        public byte[] LedCommand(string CommandName, byte[] Parameters) {
            return base.Channel.LedCommand(CommandName, Parameters);
        }

        public System.Threading.Tasks.Task<byte[]> LedCommandAsync(string CommandName, byte[] Parameters) {
            return base.Channel.LedCommandAsync(CommandName, Parameters);
        }
    }
}
