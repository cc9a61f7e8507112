/*
 * Backs the main window: window size, title, version and licence labels, the logo, the EULA gate,
 * the settings panel and a video overlay. The constructor wires everything up: it subscribes to
 * aggregator events for logo, title, navigation and video changes, builds the commands, sizes the
 * window from the primary screen, decides whether the EULA must be shown and starts a background
 * write of the licence files. While the EULA is shown the settings command does nothing; accepting
 * stores a flag so later starts skip it. The video overlay opens when a brush is published and
 * closes on Escape, on the close command or on home navigation.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;

using Infrastructure.Converters;
using Infrastructure.Events;
using Infrastructure.Models;
using Infrastructure.Utilities;
using NucSoftwareStudio.Models;
using NucSoftwareStudio.Utilities;

using Prism.Commands;
using Prism.Events;
using Prism.Logging;
using Prism.Mvvm;
using Prism.Regions;

namespace NucSoftwareStudio.ViewModels
{
    public class MainWindowViewModel : BindableBase, INavigationAware
    {
        // checks to see if eula has been accepted, if null or anything but "Accepted" the EULA will show to accept
        private const string EULA_KEY = "EULA";
        /// <summary>
        /// Written by EulaAccepted and compared with string.Equals, which is ordinal, so casing
        /// matters.
        /// </summary>
        private const string EULA_ACCEPTED_VALUE = "Accepted";

        private double _windowWidth;
        private double _windowHeight;
        private string _appNameString = "";

        private readonly ILoggerFacade _logger;
        private readonly ICustomResourceManager _resourceManager;
        private readonly IEventAggregator _events;

        private DelegateCommand _showSettings;
        private DelegateCommand _closeSettings;

        private string _version;
        private string _licenses;

        private DelegateCommand _licensesClicked;

        private bool _settingsVisible;
        private bool _showEula;
        private DelegateCommand _closeEula;
        private DelegateCommand _acceptEula;
        private bool _newVersionShow;
        private bool _powerbyShow;

        private bool _videoViewOpen;

        private VisualBrush _videoBursh;
        public VisualBrush VideoBursh
        {
            get => _videoBursh;
            set => SetProperty(ref _videoBursh, value);
        }

        public double WindowWidth
        {
            get => _windowWidth;
            set => SetProperty(ref _windowWidth, value);
        }

        public double WindowHeight
        {
            get => _windowHeight;
            set => SetProperty(ref _windowHeight, value);
        }

        public string AppNameString
        {
            get => _appNameString;
            set => SetProperty(ref _appNameString, value);
        }

        public DelegateCommand ShowSettings
        {
            get => _showSettings;
            set => SetProperty(ref _showSettings, value);
        }

        public DelegateCommand CloseSettings
        {
            get => _closeSettings;
            set => SetProperty(ref _closeSettings, value);
        }

        public string Version
        {
            get => _version;
            set => SetProperty(ref _version, value);
        }

        public string Licenses
        {
            get => _licenses;
            set => SetProperty(ref _licenses, value);
        }

        public DelegateCommand LicensesClicked
        {
            get => _licensesClicked;
            set => SetProperty(ref _licensesClicked, value);
        }

        public bool SettingsVisible
        {
            get => _settingsVisible;
            set => SetProperty(ref _settingsVisible, value);
        }       

        public bool ShowEula
        {
            get => _showEula;
            set => SetProperty(ref _showEula, value);
        }

        public DelegateCommand CloseEula
        {
            get => _closeEula;
            set => SetProperty(ref _closeEula, value);
        }

        public DelegateCommand AcceptEula
        {
            get => _acceptEula;
            set => SetProperty(ref _acceptEula, value);
        }

        /// <summary>
        /// These two are plain auto-properties without change notification; SetLogo raises
        /// PropertyChanged for them by hand after setting them.
        /// </summary>
        public bool ShowIntelLogo { get; set; }

        public BitmapSource AppLogo { get; set; }

        /// <summary>
        /// Assigned at the end of the constructor; the Escape handler reads it only when a key
        /// arrives, after construction has finished.
        /// </summary>
        public DelegateCommand CloseVideoCommand { get; set; }

        public bool VideoViewOpen 
        { 
            get => _videoViewOpen;
            set => SetProperty(ref _videoViewOpen, value);
        }

        public bool NewVersionShow
        {
            get => _newVersionShow;
            set => SetProperty(ref _newVersionShow, value);
        }

        public bool PowerbyShow
        {
            get => _powerbyShow;
            set => SetProperty(ref _powerbyShow, value);
        }

        public MainWindowViewModel(ILoggerFacade logger, ICustomResourceManager resourceManager, IEventAggregator events)
        {
            _logger = logger;
            _resourceManager = resourceManager;
            _events = events;
            _events.GetEvent<LogoLoadedEvent>().Subscribe(SetLogo);
            // Rebuilds the title and version text from the resource dictionary when a custom title
            // is announced, so they pick up strings loaded after construction.
            _events.GetEvent<CustomAppTitleEvent>().Subscribe(
                _ =>
                {
                    AppNameString = ResourceDictionaryConverter.GetString("MainTitleBarAppName");
                    _version = ResourceDictionaryConverter.GetString("Version") + " " + AppVersionData.GetVersionString();
                    RaisePropertyChanged(nameof(Version));
                }
            );

            // Version text is the localized label, a space, then the app version string.
            _version = ResourceDictionaryConverter.GetString("Version") + " " + AppVersionData.GetVersionString();
            _licenses = ResourceDictionaryConverter.GetString("Licenses");
            _settingsVisible = false;

            // Open the settings window if the EULA has been accepted
            _showSettings = new DelegateCommand(() =>
            {
                if (!ShowEula)
                {
                    SettingsVisible = true;
                }
            });
            
            // Close the settings window
            _closeSettings = new DelegateCommand(() => SettingsVisible = false);
            
            // Exit the application if the Eula is declined
            _closeEula = new DelegateCommand(Application.Current.Shutdown);
            _acceptEula = new DelegateCommand(EulaAccepted);
            _licensesClicked = new DelegateCommand(OnLicensesClicked);

            SetWindowSize();
            // Field set without notification; true means the EULA is shown at start.
            _showEula = CheckEulaState();
            ApplicationConstants.CreateOptimizationsFolderWithMulticoreJIT();

            // Licence files are written off the UI thread; failures are only logged, and
            // OnLicensesClicked writes them again if the folder is missing.
            Task.Run(() =>
            {
                try
                {
                    LicensesUtil.StoreLicenses();
                }
                catch (Exception e)
                {
                    _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
                }
            }).ConfigureAwait(false);

            // Add Esc event command for video view
            Application.Current.MainWindow.PreviewKeyDown += (s, e) =>
            {
                if (e.Key == Key.Escape)
                    CloseVideoCommand.Execute();
            };

            _events.GetEvent<NavigateToHomeEvent>().Subscribe(OnNavigateToHome);
            _events.GetEvent<NavigateToProfilesView>().Subscribe(OnNavigateToProfiles);
            _events.GetEvent<Infrastructure.Events.VideoOperationEvent>().Subscribe(OnVideoOperation);

            VideoViewOpen = false;
            CloseVideoCommand = new DelegateCommand(() =>
            {
                VideoViewOpen = false;
                VideoBursh = null;
            });
        }

        /// <summary>
        /// Runs on LogoLoadedEvent. The Default type sets the default-logo flag; a Custom type with
        /// a bitmap sets AppLogo and clears that flag, while a Custom type with a null bitmap falls
        /// back to the default logo.
        /// </summary>
        private void SetLogo()
        {
            var logo = _resourceManager.AppLogo();
            if (logo.Key == AppLogoType.Default)
            {
                ShowIntelLogo = true;
                RaisePropertyChanged(nameof(ShowIntelLogo));
            }
            else
            {
                ShowIntelLogo = false;
                if (logo.Key == AppLogoType.Custom)
                {
                    // sanity check that if custom logo is set, it isn't null
                    if (logo.Value == null)
                    {
                        ShowIntelLogo = true;
                        RaisePropertyChanged(nameof(ShowIntelLogo));
                    }
                    else
                    {
                        AppLogo = logo.Value;
                        RaisePropertyChanged(nameof(AppLogo));
                    }
                }
            }
        }

        private void SetWindowSize()
        {
            // Set window proportionally to the device screen resolution.
            var primaryDesktopWidth = SystemParameters.PrimaryScreenWidth;
            var primaryDesktopHeight = SystemParameters.PrimaryScreenHeight;
            
            // Keeps the screen's aspect ratio at about 71% of its size: a 1920x1080 screen gives
            // ratio 1.778, width 1920 / 1.4 = 1371.4 and height 1371.4 / 1.778 = 771.4.
            var aspectRatio = primaryDesktopWidth / primaryDesktopHeight;

            WindowWidth = primaryDesktopWidth / 1.4;
            // Reads the field just set by the WindowWidth setter on the previous line, so the
            // order of these two lines matters.
            WindowHeight = _windowWidth / aspectRatio;
        }

        /// <summary>
        /// Returns true when the EULA must be shown: nothing stored, a read error (logged, leaving
        /// check null) or any value other than the accepted marker.
        /// </summary>
        private bool CheckEulaState()
        {
            object check = null;
            try
            {
                check = ApplicationSaving.Read<object>(EULA_KEY);
            }
            catch (Exception e)
            {
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
            }

            return check == null || !((string)check).Equals(EULA_ACCEPTED_VALUE);
        }

        private void EulaAccepted()
        {
            // The EULA is hidden before saving, so a failed save (only logged) still lets this
            // session continue, but the EULA shows again at the next start.
            ShowEula = false;

            try
            {
                ApplicationSaving.Save(EULA_KEY, EULA_ACCEPTED_VALUE);
            }
            catch (Exception e)
            {
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
            }
        }

        /// <summary>
        /// Writes the licence files first if the resolved folder is missing, then opens the folder
        /// through the shell; any error is logged.
        /// </summary>
        private void OnLicensesClicked()
        {
            try
            {
                if (!Directory.Exists(LicensesUtil.GetLicensesDirectoryRealPath()))
                {
                    LicensesUtil.StoreLicenses();
                }
                // The path is resolved again after StoreLicenses, which may have just created the
                // profile folder.
                Process.Start(LicensesUtil.GetLicensesDirectoryRealPath());
            }
            catch (Exception e)
            {
                _logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
            }
        }

        /// <summary>
        /// A null brush closes the overlay; a non-null brush opens it, but a brush that is not a
        /// VisualBrush leaves VideoBursh null.
        /// </summary>
        private void OnVideoOperation(Brush brush)
        {
            VideoViewOpen = brush != null;
            VideoBursh = brush as VisualBrush;
        }

        private void OnNavigateToProfiles()
        {
            // These flags are set only here; this class never clears them.
            NewVersionShow = true;
            PowerbyShow = true;
        }

        private void OnNavigateToHome()
        {
            // Leaving for home closes an open video overlay the same way CloseVideoCommand does.
            if (VideoViewOpen)
            {
                VideoViewOpen = false;
                VideoBursh = null;
            }
        }

        /// <summary>
        /// The navigation hooks are empty; this view model takes its state from the aggregator
        /// events.
        /// </summary>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {
        }

        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            // Returning true lets Prism reuse this instance for every navigation request to this
            // view.
            return true;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
        }
    }
}
