/*
 * WCF service contract with two operations that add or remove a CpuIndicator setting.
 */
using System.ServiceModel;

namespace NucLedMgr.WMI.CpuUsage
{
    [ServiceContract]
    public interface ICpuService
    {
        [OperationContract]
        void AddSetting(Models.Indicators.CpuIndicator setting);

        [OperationContract]
        void RemoveSetting(Models.Indicators.CpuIndicator setting);

    }    
}
