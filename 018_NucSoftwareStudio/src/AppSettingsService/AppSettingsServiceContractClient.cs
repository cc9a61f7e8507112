namespace NucSoftwareStudio.AppSettingsService {

   [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AppSettingsServiceContractClient : 
            System.ServiceModel.ClientBase<IAppSettingsServiceContract>, 
            IAppSettingsServiceContract {

        public AppSettingsServiceContractClient() {
        }

        public AppSettingsServiceContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public AppSettingsServiceContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public AppSettingsServiceContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public AppSettingsServiceContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Feature[] GetSupportedFeatures() {
            return this.Channel.GetSupportedFeatures();
        }

        public System.Threading.Tasks.Task<Feature[]> GetSupportedFeaturesAsync() {
            return this.Channel.GetSupportedFeaturesAsync();
        }
    }
}
