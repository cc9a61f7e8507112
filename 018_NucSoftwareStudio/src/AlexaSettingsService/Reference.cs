namespace NucSoftwareStudio.AlexaSettingsService {
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AlexaSettingsService.IAlexaSettingsServiceContract")]
    public partial interface IAlexaSettingsServiceContract {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaSettingsServiceContract/SetLightBarState", ReplyAction="http://tempuri.org/IAlexaSettingsServiceContract/SetLightBarStateResponse")]
        void SetLightBarState(bool enable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaSettingsServiceContract/SetLightBarState", ReplyAction="http://tempuri.org/IAlexaSettingsServiceContract/SetLightBarStateResponse")]
        System.Threading.Tasks.Task SetLightBarStateAsync(bool enable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaSettingsServiceContract/GetLightBarState", ReplyAction="http://tempuri.org/IAlexaSettingsServiceContract/GetLightBarStateResponse")]
        bool GetLightBarState();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaSettingsServiceContract/GetLightBarState", ReplyAction="http://tempuri.org/IAlexaSettingsServiceContract/GetLightBarStateResponse")]
        System.Threading.Tasks.Task<bool> GetLightBarStateAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaSettingsServiceContract/SetAlexaAnimationSettings", ReplyAction="http://tempuri.org/IAlexaSettingsServiceContract/SetAlexaAnimationSettingsRespon" +
            "se")]
        void SetAlexaAnimationSettings(AlexaAnimationSettings Settings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaSettingsServiceContract/SetAlexaAnimationSettings", ReplyAction="http://tempuri.org/IAlexaSettingsServiceContract/SetAlexaAnimationSettingsRespon" +
            "se")]
        System.Threading.Tasks.Task SetAlexaAnimationSettingsAsync(AlexaAnimationSettings Settings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaSettingsServiceContract/GetAlexaAnimationSettings", ReplyAction="http://tempuri.org/IAlexaSettingsServiceContract/GetAlexaAnimationSettingsRespo" +
            "nse")]
        AlexaAnimationSettings GetAlexaAnimationSettings();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaSettingsServiceContract/GetAlexaAnimationSettings", ReplyAction="http://tempuri.org/IAlexaSettingsServiceContract/GetAlexaAnimationSettingsRespo" +
            "nse")]
        System.Threading.Tasks.Task<AlexaAnimationSettings> GetAlexaAnimationSettingsAsync();
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AlexaSettingsServiceContractClient : System.ServiceModel.ClientBase<IAlexaSettingsServiceContract>, IAlexaSettingsServiceContract {
        
        public AlexaSettingsServiceContractClient() {
        }
        
        public AlexaSettingsServiceContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AlexaSettingsServiceContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AlexaSettingsServiceContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AlexaSettingsServiceContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void SetLightBarState(bool enable) {
            base.Channel.SetLightBarState(enable);
        }
        
        public System.Threading.Tasks.Task SetLightBarStateAsync(bool enable) {
            return base.Channel.SetLightBarStateAsync(enable);
        }
        
        public bool GetLightBarState() {
            return base.Channel.GetLightBarState();
        }
        
        public System.Threading.Tasks.Task<bool> GetLightBarStateAsync() {
            return base.Channel.GetLightBarStateAsync();
        }
        
        public void SetAlexaAnimationSettings(AlexaAnimationSettings Settings) {
            base.Channel.SetAlexaAnimationSettings(Settings);
        }
        
        public System.Threading.Tasks.Task SetAlexaAnimationSettingsAsync(AlexaAnimationSettings Settings) {
            return base.Channel.SetAlexaAnimationSettingsAsync(Settings);
        }
        
        public AlexaAnimationSettings GetAlexaAnimationSettings() {
            return base.Channel.GetAlexaAnimationSettings();
        }
        
        public System.Threading.Tasks.Task<AlexaAnimationSettings> GetAlexaAnimationSettingsAsync() {
            return base.Channel.GetAlexaAnimationSettingsAsync();
        }
    }
}
