/*
 * Backs a button that opens the system monitor. The constructor converts an icon resource into a
 * bitmap for the logo and prepares a command. The command navigates two regions and then announces
 * that the monitor view was opened.
 */
using Prism.Commands;
using Prism.Events;
using Prism.Mvvm;
using Prism.Regions;
using System;
using System.Drawing;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using Application = System.Windows.Application;
using Infrastructure.Events;

namespace SystemMonitorMgr.ViewModels
{
    public class SystemMonitorButtonViewModel : BindableBase
    {
        private readonly IRegionManager _regionMgr;
        private readonly IEventAggregator _events;

        private DelegateCommand _launchSystemMonitor;
        public DelegateCommand LaunchSystemMonitor
        {
            get { return _launchSystemMonitor; }
            set { SetProperty(ref _launchSystemMonitor, value); }
        }

        private BitmapSource _bottomLogo;
        public BitmapSource BottomLogo
        {
            get { return _bottomLogo; }

            set { SetProperty(ref _bottomLogo, value); }
        }

        public SystemMonitorButtonViewModel(IRegionManager regionMgr, IEventAggregator events)
        {
            _regionMgr = regionMgr;
            _events = events;

            Icon icon = new Icon(Application.GetResourceStream(new Uri("pack://application:,,,/NUC_icon.ico")).Stream);

            // Passing Int32Rect.Empty takes the whole icon, and FromEmptyOptions keeps its native
            // size. The result is a BitmapSource that WPF image elements can bind to.
            BottomLogo = Imaging.CreateBitmapSourceFromHIcon(
                icon.Handle,
                System.Windows.Int32Rect.Empty,
                BitmapSizeOptions.FromEmptyOptions());
            
            // The command is assigned through the field, so no change notification is raised;
            // bindings pick it up on their first read.
            _launchSystemMonitor = new DelegateCommand(ShowSystemMonitor);
        }
        
        private void ShowSystemMonitor()
        {
            // The main region is navigated to the detail view before the detail region is
            // navigated to the monitor view. The event is published only after both navigation
            // requests have been issued.
            _regionMgr.Regions["MainContentRegion"].RequestNavigate("DetailView");
            _regionMgr.Regions["DetailContentRegion"].RequestNavigate("SystemMonitorView");
            _events.GetEvent<SysMonViewOpenedEvent>().Publish(true);
        }
    }
}
