/*
 * Starts the Prism application. CreateShell uses a named mutex to allow one running instance and
 * otherwise returns the resolved MainWindow. OnInitialized then reads the first command-line
 * argument and picks one of three paths: tray-only startup, a one-shot run that writes the
 * customization defaults, or normal startup. RegisterTypes supplies the singletons that these
 * steps and the tray resolve, and ConfigureModuleCatalog lists the feature modules. On session end
 * and on exit the same event is published with false and FirstLaunch is saved as false, with any
 * exception swallowed so shutdown continues.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using CustomizationMgr.Interfaces;
using CustomizationMgr.Models;
using FeatureMgr;
using FeatureMgr.Interfaces;
using Infrastructure.Events;
using Infrastructure.Models;
using Infrastructure.Utilities;
using NucSoftwareStudio.Interfaces;
using NucSoftwareStudio.Models;
using NucSoftwareStudio.Views;
using NucSoftwareStudio.WcfService;
using Prism.Events;
using Prism.Ioc;
using Prism.Logging;
using Prism.Modularity;
using Prism.Unity;

namespace NucSoftwareStudio
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : PrismApplication
    {
        /// <summary>
        /// Name of the system-wide mutex that CreateShell uses to detect an instance that is
        /// already running; every instance must use the same value for that check to work.
        /// </summary>
        private const string MUTEX_NAME = "NucSoftwareStudio";
        /// <summary>
        /// Kept in a field so the owned mutex stays referenced by the application object after
        /// CreateShell returns.
        /// </summary>
        private Mutex _mutex = null;
        /// <summary>
        /// Name passed to MainWindowLauncher.SetRunningAppToForeground to find the instance that is
        /// already running.
        /// </summary>
        private const string APP_NAME = "Intel® NUC Software Studio";
        /// <summary>
        /// First command-line argument that starts the app in the tray without showing the main
        /// window.
        /// </summary>
        private const string TRAY_COMMANDLINE_ARG = "tray";
        /// <summary>
        /// First command-line argument that writes the default customization file and then ends the
        /// process.
        /// </summary>
        private const string LOEM_CUSTOMIZATION_DEFAULTS_COMMANDLINE_ARG = "GenerateDefaultCustomizationFile";
        /// <summary>
        /// Assigned in OnInitialized and used by both shutdown handlers; if it is still null there,
        /// the resulting exception is caught by their empty catch blocks.
        /// </summary>
        private IEventAggregator _events; 


        /// <summary>
        /// Runs before OnInitialized, so a second instance exits here before any window or module
        /// work happens.
        /// </summary>
        protected override Window CreateShell()
        {
            var logger = Container.Resolve<ILoggerFacade>();

            // With initiallyOwned true, the first process creates and owns the mutex, and any
            // later process gets _isNewInstance false because the name already exists.
            _mutex = new Mutex(true, MUTEX_NAME, out bool _isNewInstance);

            if (!_isNewInstance)
            {
                // When the running instance cannot be brought to the foreground, a tray-launch
                // message is sent through SeltezaAppServiceManager, using the logger resolved
                // above.
                if (!MainWindowLauncher.SetRunningAppToForeground(APP_NAME))
                {
                    SeltezaAppServiceManager.SendTrayAppLaunchMessage(logger);
                }
                // Ends this duplicate process with exit code 0, so no shell is ever returned from
                // it.
                Environment.Exit(0);
            }
            
            
            // Reached only by the first instance, before MainWindow is resolved.
            ApplicationSaving.CreateDir();

            return Container.Resolve<MainWindow>();
        }

        /// <summary>
        /// Prism calls this after the shell exists, so MainWindow is already set when it is handed
        /// to the tray below.
        /// </summary>
        protected override void OnInitialized()
        {
            // Resolving the singleton here creates it at startup, even though the result is not
            // kept.
            Container.Resolve<ISeltezaAppServiceManager>();
            // Custom resources are loaded before the tray app is resolved on the next line and
            // before GenerateDefaultFile can run.
            Container.Resolve<ICustomResourceManager>().LoadCustomResources();
            Container.Resolve<ITrayApp>().SetMainWindow(MainWindow);
            _events = Container.Resolve<IEventAggregator>();

            // Element 0 is the executable path, so the mode switch is read from index 1. The
            // comparisons are exact and case-sensitive, so "Tray" matches neither branch and the
            // app starts normally.
            var arr = Environment.GetCommandLineArgs();
            if (arr.Length > 1 && arr[1].Equals(TRAY_COMMANDLINE_ARG))
            {
                // Tray mode publishes false, the same value the shutdown handlers publish; a later
                // left click on the tray icon publishes true.
                _events.GetEvent<VelnoNo.Events.SubscribeEvent>().Publish(false);
                // Builds the tray menu from the SDK manager's profiles. base.OnInitialized is
                // skipped on this path, so the main window is not shown.
                Container.Resolve<ITrayApp>().UiNotLoaded();
            }
            else if(arr.Length > 1 && arr[1].Equals(LOEM_CUSTOMIZATION_DEFAULTS_COMMANDLINE_ARG))
            {
                // Writes the default customization file and ends the process before the main
                // window is ever shown.
                Container.Resolve<ICustomResourceManager>().GenerateDefaultFile();
                Environment.Exit(0);
            }
            else
            {
                // Only the normal path reaches the base implementation, which shows the main
                // window.
                base.OnInitialized();
            }
        }

        /// <summary>
        /// Being async void, this override returns to WPF at the first await, so
        /// base.OnSessionEnding runs only after the save has completed.
        /// </summary>
        protected override async void OnSessionEnding(SessionEndingCancelEventArgs e)
        {
            try
            {
                // Publishes false before saving, the same order OnExit uses.
                _events.GetEvent<VelnoNo.Events.SubscribeEvent>().Publish(false);
                // Stores false under the name of the FirstLaunch setting; any exception here skips
                // straight to the base call.
                await ApplicationSaving.SaveAsync(nameof(Infrastructure.Properties.Settings.Default.FirstLaunch),
                    false);
            }
            catch (Exception)
            {
            }

            base.OnSessionEnding(e);
        }

        /// <summary>
        /// The save is waited on before the base OnExit call, so shutdown does not carry on
        /// until it finishes.
        /// </summary>
        protected override void OnExit(ExitEventArgs e)
        {
            try
            {
                _events.GetEvent<VelnoNo.Events.SubscribeEvent>().Publish(false);
                // Task.Run starts the async save on a pool thread, so blocking on GetResult does
                // not wait on a continuation that needs the UI thread.
                Task.Run(() => ApplicationSaving.SaveAsync(nameof(Infrastructure.Properties.Settings.Default.FirstLaunch),
                    false)).GetAwaiter().GetResult();
            }
            catch (Exception)
            {
            }

            base.OnExit(e);
        }

        /// <summary>
        /// Every registration is a singleton, so the two ITrayApp resolves and the two
        /// ICustomResourceManager resolves in OnInitialized return the same instances.
        /// </summary>
        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
            //Services
            containerRegistry.RegisterSingleton<ILoggerFacade, SeltezaDebugLogger>();
            containerRegistry
                .RegisterSingleton<ISeltezaAppServiceManager, SeltezaAppServiceManager>();
            containerRegistry.RegisterSingleton<ICustomResourceManager, CustomResourceManager>();
            
            // Tray
            containerRegistry.RegisterSingleton<ITrayApp, TrayApp>();
        }

        protected override void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
            // Added without an InitializationMode, so it uses Prism's default WhenAvailable and
            // loads at startup; every entry below is OnDemand and loads only when requested by
            // name.
            moduleCatalog.AddModule<FeatureMgrModule>();//Register this module first
            // Each entry takes ModuleName from the type's short name and ModuleType from its
            // assembly-qualified name, which Prism uses to locate the type when the module is
            // loaded.
            var nucAudioModule = typeof(NucAudioMgr.NucAudioMgrModule);
            moduleCatalog.AddModule(new ModuleInfo()
            {
                ModuleName = nucAudioModule.Name,
                ModuleType = nucAudioModule.AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            });

            var alexaBarLightMgrModule = typeof(AlexaLightBarMgr.AlexaLightBarMgrModule);
            moduleCatalog.AddModule(new ModuleInfo()
            {
                ModuleName = alexaBarLightMgrModule.Name,
                ModuleType = alexaBarLightMgrModule.AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            });

            var mobileBatterySettingsMgrModule = typeof(MobileBatterySettingsMgr.MobileBatterySettingsMgrModule);
            moduleCatalog.AddModule(new ModuleInfo()
            {
                ModuleName = mobileBatterySettingsMgrModule.Name,
                ModuleType = mobileBatterySettingsMgrModule.AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            });

            var mobileDisplayModeMgrModule = typeof(MobileDisplayModeMgr.MobileDisplayModeMgrModule);
            moduleCatalog.AddModule(new ModuleInfo()
            {
                ModuleName = mobileDisplayModeMgrModule.Name,
                ModuleType = mobileDisplayModeMgrModule.AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            });

            var mobileKeyboardLedMgrModule = typeof(MobileKeyboardLedMgr.MobileKeyboardLedMgrModule);
            moduleCatalog.AddModule(new ModuleInfo()
            {
                ModuleName = mobileKeyboardLedMgrModule.Name,
                ModuleType = mobileKeyboardLedMgrModule.AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            });

            var mobileKeyboardSettingsMgrModule = typeof(MobileKeyboardSettingsMgr.MobileKeyboardSettingsMgrModule);
            moduleCatalog.AddModule(new ModuleInfo()
            {
                ModuleName = mobileKeyboardSettingsMgrModule.Name,
                ModuleType = mobileKeyboardSettingsMgrModule.AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            });

            var mobileLightBarLedMgrModule = typeof(MobileLightBarLedMgr.MobileLightBarLedMgrModule);
            moduleCatalog.AddModule(new ModuleInfo()
            {
                ModuleName = mobileLightBarLedMgrModule.Name,
                ModuleType = mobileLightBarLedMgrModule.AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            });

            var mobilePerformanceMgrModule = typeof(MobilePerformanceMgr.MobilePerformanceMgrModule);
            moduleCatalog.AddModule(new ModuleInfo()
            {
                ModuleName = mobilePerformanceMgrModule.Name,
                ModuleType = mobilePerformanceMgrModule.AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            });

            var nucLedMgrModule = typeof(NucLedMgr.NucLedMgrModule);
            moduleCatalog.AddModule(new ModuleInfo()
            {
                ModuleName = nucLedMgrModule.Name,
                ModuleType = nucLedMgrModule.AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            });

            var systemMonitorMgrModule = typeof(SystemMonitorMgr.SystemMonitorMgrModule);
            moduleCatalog.AddModule(new ModuleInfo()
            {
                ModuleName = systemMonitorMgrModule.Name,
                ModuleType = systemMonitorMgrModule.AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            });

            var systemPerformanceMgrModule = typeof(SystemPerformanceMgr.SystemPerformanceMgrModule);
            moduleCatalog.AddModule(new ModuleInfo()
            {
                ModuleName = systemPerformanceMgrModule.Name,
                ModuleType = systemPerformanceMgrModule.AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            });

            var userPresenceMgrModule = typeof(UserPresenceMgr.UserPresenceMgrModule);
            moduleCatalog.AddModule(new ModuleInfo()
            {
                ModuleName = userPresenceMgrModule.Name,
                ModuleType = userPresenceMgrModule.AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            });
            
            // The ModuleName set here, the short type name, is the key used to load this on-demand
            // module.
            var lbiMgrModule = typeof(LightBarIndicatorMgr.LightBarIndicatorMgrModule);
            moduleCatalog.AddModule(new ModuleInfo()
            {
                ModuleName = lbiMgrModule.Name,
                ModuleType = lbiMgrModule.AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            });
            
            var kbLedMgrModule = typeof(KeyboardLedProfileSingleColorMgr.KeyboardLedProfileSingleColorMgrModule);
            moduleCatalog.AddModule(new ModuleInfo()
            {
                ModuleName = kbLedMgrModule.Name,
                ModuleType = kbLedMgrModule.AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            });
            
            var intelligentCollabMgrModule = typeof(IntelligentCollabMgr.IntelligentCollabMgrModule);
            moduleCatalog.AddModule(new ModuleInfo()
            {
                ModuleName = intelligentCollabMgrModule.Name,
                ModuleType = intelligentCollabMgrModule.AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            });

            // Last catalog entry; another on-demand module needs the same three fields set in the
            // same way.
            var userPresenceCstMgrModule = typeof(UserPresenceCstMgr.UserPresenceCstMgrModule);
            moduleCatalog.AddModule(new ModuleInfo()
            {
                ModuleName = userPresenceCstMgrModule.Name,
                ModuleType = userPresenceCstMgrModule.AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            });
        }
    }
}
