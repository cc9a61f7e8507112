/*
 * Hosts the window-showing service on a local named pipe and offers a static client call to reach
 * it. Building the manager opens the host. SendTrayAppLaunchMessage connects to the same address
 * and asks whichever process hosts it to show its window.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;
using Infrastructure.Models;
using NucSoftwareStudio.Interfaces;
using Prism.Logging;

namespace NucSoftwareStudio.WcfService
{
    public class SeltezaAppServiceManager : ISeltezaAppServiceManager
    {
        private readonly ILoggerFacade _logger;
        private readonly ServiceHost _serviceHost;
        private readonly SeltezaAppService _seltezaAppService;
        public SeltezaAppServiceManager(ILoggerFacade logger)
        {
            _logger = logger;
            _logger.Log("SeltezaAppServiceManager | SeltezaAppServiceManager | Begin", Category.Debug, Priority.High);

            _seltezaAppService = new SeltezaAppService();

            // The endpoint's relative name is appended to this base URI, giving
            // SeltezaAppService.ADDRESS, the address the client uses.
            _serviceHost = new ServiceHost(_seltezaAppService, new Uri[] { new Uri(SeltezaAppService.URI) });
            _serviceHost.AddServiceEndpoint(typeof(ISeltezaAppServiceContract), new NetNamedPipeBinding(), SeltezaAppService.ENDPOINT);
            // Open throws if the pipe address is already taken, and that exception propagates out
            // of this constructor.
            _serviceHost.Open();

            _logger.Log("SeltezaAppServiceManager | SeltezaAppServiceManager | End", Category.Debug, Priority.High);
        }

        public static void SendTrayAppLaunchMessage(ILoggerFacade logger = null)
        {
            try
            {
                var endpoint = new EndpointAddress(SeltezaAppService.ADDRESS);

                var factory = new ChannelFactory<ISeltezaAppServiceContract>(new NetNamedPipeBinding(), endpoint);
                var supportServiceContract = factory.CreateChannel(endpoint);

                supportServiceContract.ShowMainWindow();
            }
            catch (Exception e)
            {
                // Failures, such as no host listening, are logged only when a logger is passed;
                // otherwise they are silently dropped.
                logger?.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
            }
        }
    }
}
