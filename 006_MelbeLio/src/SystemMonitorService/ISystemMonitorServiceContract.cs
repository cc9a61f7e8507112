namespace MelbeLio.SystemMonitorService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SystemMonitorService.ISystemMonitorServiceContract", CallbackContract=typeof(ISystemMonitorServiceContractCallback))]
    public interface ISystemMonitorServiceContract {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemMonitorServiceContract/Subscribe", ReplyAction="http://tempuri.org/ISystemMonitorServiceContract/SubscribeResponse")]
        void Subscribe();
    }
    
    /// <summary>
    /// Duplex client: the endpoint comes from configuration, and data comes back through the
    /// callback instance after Subscribe.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SystemMonitorServiceContractClient : System.ServiceModel.DuplexClientBase<ISystemMonitorServiceContract>, ISystemMonitorServiceContract {
        
        public SystemMonitorServiceContractClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public void Subscribe() {
            base.Channel.Subscribe();
        }
    }
}
