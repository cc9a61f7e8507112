namespace MelbeLio.AppSettingsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Feature", Namespace="http://schemas.datacontract.org/2004/07/NucSoftwareStudioService.FeatureSupport.Mo" +
        "dels")]
    [System.SerializableAttribute()]
    public class Feature : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PriorityLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MelbeLio.AppSettingsService.FeatureInterfaceType[] SupportedInterfacesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MelbeLio.AppSettingsService.FeatureType TypeField;
        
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
        public int Index {
            get {
                return this.IndexField;
            }
            set {
                if ((this.IndexField.Equals(value) != true)) {
                    this.IndexField = value;
                    this.RaisePropertyChanged("Index");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PriorityLevel {
            get {
                return this.PriorityLevelField;
            }
            set {
                if ((this.PriorityLevelField.Equals(value) != true)) {
                    this.PriorityLevelField = value;
                    this.RaisePropertyChanged("PriorityLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MelbeLio.AppSettingsService.FeatureInterfaceType[] SupportedInterfaces {
            get {
                return this.SupportedInterfacesField;
            }
            set {
                if ((object.ReferenceEquals(this.SupportedInterfacesField, value) != true)) {
                    this.SupportedInterfacesField = value;
                    this.RaisePropertyChanged("SupportedInterfaces");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MelbeLio.AppSettingsService.FeatureType Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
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
    public interface IAppSettingsServiceContractChannel : MelbeLio.AppSettingsService.IAppSettingsServiceContract, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AppSettingsServiceContractClient : System.ServiceModel.ClientBase<MelbeLio.AppSettingsService.IAppSettingsServiceContract>, MelbeLio.AppSettingsService.IAppSettingsServiceContract {
        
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
        
        public MelbeLio.AppSettingsService.Feature[] GetSupportedFeatures() {
            return base.Channel.GetSupportedFeatures();
        }
        
        public System.Threading.Tasks.Task<MelbeLio.AppSettingsService.Feature[]> GetSupportedFeaturesAsync() {
            return base.Channel.GetSupportedFeaturesAsync();
        }
    }
}
