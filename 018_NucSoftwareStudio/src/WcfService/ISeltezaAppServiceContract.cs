/*
 * Declares a WCF service contract with one parameterless, request-reply operation, ShowMainWindow.
 */
namespace NucSoftwareStudio.WcfService
{
    using System.ServiceModel;

    [ServiceContract]
    public interface ISeltezaAppServiceContract
    {
        [OperationContract]
        void ShowMainWindow();
    }
}
