namespace MelbeLio.SystemMonitorService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ISystemMonitorServiceContractCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ISystemMonitorServiceContract/SystemMonitorDataCallback")]
        void SystemMonitorDataCallback(FanSpeed[] FanData, SystemMonitorData SystemData);
    }
}
