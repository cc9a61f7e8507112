namespace MelbeLio.AlexaSettingsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AlexaSettingsService.IAlexaSettingsServiceContract")]
    public interface IAlexaSettingsServiceContract {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaSettingsServiceContract/SetLightBarState", ReplyAction="http://tempuri.org/IAlexaSettingsServiceContract/SetLightBarStateResponse")]
        void SetLightBarState(bool enable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaSettingsServiceContract/SetLightBarState", ReplyAction="http://tempuri.org/IAlexaSettingsServiceContract/SetLightBarStateResponse")]
        System.Threading.Tasks.Task SetLightBarStateAsync(bool enable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaSettingsServiceContract/GetLightBarState", ReplyAction="http://tempuri.org/IAlexaSettingsServiceContract/GetLightBarStateResponse")]
        bool GetLightBarState();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaSettingsServiceContract/GetLightBarState", ReplyAction="http://tempuri.org/IAlexaSettingsServiceContract/GetLightBarStateResponse")]
        System.Threading.Tasks.Task<bool> GetLightBarStateAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaSettingsServiceContract/SetAlexaAnimationSettings", ReplyAction="http://tempuri.org/IAlexaSettingsServiceContract/SetAlexaAnimationSettingsResponse")]
        void SetAlexaAnimationSettings(AlexaAnimationSettings Settings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaSettingsServiceContract/SetAlexaAnimationSettings", ReplyAction="http://tempuri.org/IAlexaSettingsServiceContract/SetAlexaAnimationSettingsResponse")]
        System.Threading.Tasks.Task SetAlexaAnimationSettingsAsync(AlexaAnimationSettings Settings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaSettingsServiceContract/GetAlexaAnimationSettings", ReplyAction="http://tempuri.org/IAlexaSettingsServiceContract/GetAlexaAnimationSettingsResponse")]
        AlexaAnimationSettings GetAlexaAnimationSettings();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAlexaSettingsServiceContract/GetAlexaAnimationSettings", ReplyAction="http://tempuri.org/IAlexaSettingsServiceContract/GetAlexaAnimationSettingsResponse")]
        System.Threading.Tasks.Task<AlexaAnimationSettings> GetAlexaAnimationSettingsAsync();
    }
}
