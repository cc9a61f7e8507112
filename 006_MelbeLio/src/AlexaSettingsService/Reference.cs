namespace MelbeLio.AlexaSettingsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AlexaAnimationSettings", Namespace="http://schemas.datacontract.org/2004/07/NucSoftwareStudioService.LedControl.Mo" +
        "dels")]
    [System.SerializableAttribute()]
    public class AlexaAnimationSettings : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte BrightnessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte DirectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte SpeedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte Brightness {
            get {
                return this.BrightnessField;
            }
            set {
                if ((this.BrightnessField.Equals(value) != true)) {
                    this.BrightnessField = value;
                    this.RaisePropertyChanged("Brightness");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte Direction {
            get {
                return this.DirectionField;
            }
            set {
                if ((this.DirectionField.Equals(value) != true)) {
                    this.DirectionField = value;
                    this.RaisePropertyChanged("Direction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte Speed {
            get {
                return this.SpeedField;
            }
            set {
                if ((this.SpeedField.Equals(value) != true)) {
                    this.SpeedField = value;
                    this.RaisePropertyChanged("Speed");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IAlexaSettingsServiceContractChannel : MelbeLio.AlexaSettingsService.IAlexaSettingsServiceContract, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AlexaSettingsServiceContractClient : System.ServiceModel.ClientBase<MelbeLio.AlexaSettingsService.IAlexaSettingsServiceContract>, MelbeLio.AlexaSettingsService.IAlexaSettingsServiceContract {
        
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
        
        public void SetAlexaAnimationSettings(MelbeLio.AlexaSettingsService.AlexaAnimationSettings Settings) {
            base.Channel.SetAlexaAnimationSettings(Settings);
        }
        
        public System.Threading.Tasks.Task SetAlexaAnimationSettingsAsync(MelbeLio.AlexaSettingsService.AlexaAnimationSettings Settings) {
            return base.Channel.SetAlexaAnimationSettingsAsync(Settings);
        }
        
        public MelbeLio.AlexaSettingsService.AlexaAnimationSettings GetAlexaAnimationSettings() {
            return base.Channel.GetAlexaAnimationSettings();
        }
        
        public System.Threading.Tasks.Task<MelbeLio.AlexaSettingsService.AlexaAnimationSettings> GetAlexaAnimationSettingsAsync() {
            return base.Channel.GetAlexaAnimationSettingsAsync();
        }
    }
}
