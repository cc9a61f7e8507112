/*
 * Holds the audio tuning view model that both views share. The constructor builds it only when
 * VersionCheck finds a supported driver; otherwise, or if building throws, GetViewModel returns
 * null. The view model reaches the UI thread through a small adapter that runs handlers on this
 * control's WPF Dispatcher. InitializeUWPUI starts XAML hosting on the current thread and hides
 * its CoreWindow through ShowWindow.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Controls;
using Infrastructure.Models;
using BeldaZa;
using Prism.Modularity;
using TALLALIO;
using Windows.UI.Xaml.Hosting;

namespace NucAudioMgr.Views
{
    public class SoundResearchMgr : UserControl
    {
        public ViewModel ViewModel { get; private set; }

        /// <summary>
        /// Tags the views' language boxes select from; they must match the values SyncSeltezaLocale
        /// assigns.
        /// </summary>
        public  string[] SupportedLanguages { get; } = new string[] {
            "de", "en", "es", "fr", "it", "ja", "ko", "pt", "ru", "zh-CN", "zh-TW", "no", "se"
        };

        public SoundResearchMgr()
        {
            // The WMI driver query runs synchronously here, on the thread that first resolves this
            // singleton.
            if (VersionCheck.SupportAudioDriver())
                LoadAPOViewmodel();
        }

        public ViewModel GetViewModel()
        {
            return ViewModel;
        }
        [DllImport("User32", EntryPoint = "ShowWindow", SetLastError = false)]
        static extern int ShowWindow([In()] int hwnd, [In()] int nCmdShow);

        const int SW_HIDE = 0;
        const int SW_SHOW = 5;

        private void LoadAPOViewmodel()
        {
            try
            {
                // An exception here is swallowed and leaves ViewModel null.
                ViewModel = new ViewModel()
                {
                    UIThreadDispatcher = new UIThreadDispatcher(this),
                    AssetsDirectory = "NucSoftwareStudio/Assets",
                    StringsDirectory = "NucSoftwareStudio/Assets/Strings"
                };
            }
            catch (Exception e)
            {

            }

        }

        /// <summary>
        /// Acts only when the thread has no DispatcherQueue yet. It initializes XAML hosting, then
        /// hides the thread's CoreWindow by its window handle.
        /// </summary>
        static void InitializeUWPUI()
        {
            try
            {
                if (Windows.System.DispatcherQueue.GetForCurrentThread() == null)
                {
                    WindowsXamlManager.InitializeForCurrentThread();
                    var CoreWindow = Windows.UI.Core.CoreWindow.GetForCurrentThread();
                    var handle = ((ICoreWindowInterop)(object)CoreWindow).WindowHandle;
                    ShowWindow(handle.ToInt32(), SW_HIDE);
                }
            }
            catch (Exception e)
            {

            }
        }
        /// <summary>
        /// COM interface used to read the window handle behind a CoreWindow.
        /// </summary>
        [ComImport, Guid("45D64A29-A63E-4CB6-B498-5781D298CB4F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        interface ICoreWindowInterop
        {
            IntPtr WindowHandle { get; }
            bool MessageHandled { set; }
        }

        private class UIThreadDispatcher : IUIThreadDispatcher
        {
            SoundResearchMgr Owner;

            public UIThreadDispatcher(SoundResearchMgr Owner)
            {
                this.Owner = Owner;
            }

            System.Threading.Tasks.Task IUIThreadDispatcher.RunAsync(UIThreadDispatcherPriority priority, UIThreadDispatcherHandler handler)
            {
                // The requested priority is ignored, and every handler runs at Normal priority.
                // The returned Task completes once the handler has run on the dispatcher.
                return Owner.Dispatcher.InvokeAsync(new Action(() => handler()), System.Windows.Threading.DispatcherPriority.Normal).Task;
            }
        }
    }
}
