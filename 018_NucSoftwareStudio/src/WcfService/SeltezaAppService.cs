/*
 * Exposes one named-pipe call that brings the main window of the hosting process to the front.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;
using System.Windows.Threading;

namespace NucSoftwareStudio.WcfService
{
    /// <summary>
    /// Single mode is required because the host is built around one existing instance of this
    /// class.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class SeltezaAppService : ISeltezaAppServiceContract
    {
        public const string URI = "net.pipe://localhost/SeltezaTrayApp/service";
        public const string ENDPOINT = "SeltezaTrayAppEndpoint";
        public const string ADDRESS = URI + "/" + ENDPOINT;

        public void ShowMainWindow()
        {
            // Pipe calls arrive off the UI thread, so the window is restored, shown and activated
            // through the dispatcher once it is idle.
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new Action(() =>
            {
                Application.Current.MainWindow.WindowState = WindowState.Normal;
                Application.Current.MainWindow.Show();
                Application.Current.MainWindow.Activate();
            }));
        }
    }
}
