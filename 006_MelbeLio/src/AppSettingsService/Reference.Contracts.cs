namespace MelbeLio.AppSettingsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FeatureInterfaceType", Namespace="http://schemas.datacontract.org/2004/07/NucSoftwareStudioService.FeatureSupport" +
        ".Models")]
    public enum FeatureInterfaceType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Wmi = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mmio = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Arduino = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Usb = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OdmSdk = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Selteza = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Alexa = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FeatureType", Namespace="http://schemas.datacontract.org/2004/07/NucSoftwareStudioService.FeatureSupport" +
        ".Models")]
    public enum FeatureType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Updates = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChassisLed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KeyboardLedSingleColor = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KeyboardLedIndividualKeyControl = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LightbarSingleColor = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LightbarMultiColor = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CpuPowerMode = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        dGpuPowerMode = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FanPowerMode = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SystemMonitor = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DisplaySettings = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KeyWinLock = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KeyFnLock = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KeyNumPad = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KeyOSD = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NucWakeSleepSettings = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserPresence = 16,
    }
}
namespace MelbeLio.AppSettingsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AppSettingsService.IAppSettingsServiceContract")]
    public interface IAppSettingsServiceContract {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppSettingsServiceContract/GetSupportedFeatures", ReplyAction="http://tempuri.org/IAppSettingsServiceContract/GetSupportedFeaturesResponse")]
        Feature[] GetSupportedFeatures();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppSettingsServiceContract/GetSupportedFeatures", ReplyAction="http://tempuri.org/IAppSettingsServiceContract/GetSupportedFeaturesResponse")]
        System.Threading.Tasks.Task<Feature[]> GetSupportedFeaturesAsync();
    }
}
