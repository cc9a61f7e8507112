// Stand-in for the Prism library (Prism.Unity's PrismApplication and the XAML namespace), written
// from its callers in this tree. The container is Unity 5.11.10.
using System;
using System.Windows;
using System.Windows.Markup;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Mvvm;
using Prism.Regions;
using Unity;

[assembly: XmlnsPrefix("http://prismlibrary.com/", "prism")]
[assembly: XmlnsDefinition("http://prismlibrary.com/", "Prism.Unity")]
[assembly: XmlnsDefinition("http://prismlibrary.com/", "Prism.Regions")]
[assembly: XmlnsDefinition("http://prismlibrary.com/", "Prism.Mvvm")]
[assembly: XmlnsDefinition("http://prismlibrary.com/", "Prism.Commands")]

namespace Prism.Unity
{
    /// <summary>
    /// Start-up in OnStartup: container, required types, RegisterTypes, ConfigureModuleCatalog,
    /// CreateShell (view model wired by convention when it has none), MainWindow, InitializeShell,
    /// WhenAvailable modules, then OnInitialized (which shows the shell unless overridden).
    /// </summary>
    public abstract class PrismApplication : Application
    {
        private IContainerExtension _containerExtension;
        private IModuleCatalog _moduleCatalog;

        public IContainerProvider Container => _containerExtension;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            Initialize();
        }

        protected virtual void Initialize()
        {
            _containerExtension = CreateContainerExtension();
            ViewModelLocationProvider.SetDefaultViewModelFactory(type => _containerExtension.Resolve(type));

            _moduleCatalog = CreateModuleCatalog();
            RegisterRequiredTypes(_containerExtension);
            RegisterTypes(_containerExtension);

            ConfigureModuleCatalog(_moduleCatalog);

            var shell = CreateShell();
            if (shell != null)
            {
                if (shell.DataContext == null)
                    ViewModelLocationProvider.AutoWireViewModelChanged(shell, ViewModelLocator.Bind);
                MainWindow = shell;
                InitializeShell(shell);
            }

            InitializeModules();
            OnInitialized();
        }

        protected virtual IContainerExtension CreateContainerExtension() => new UnityContainerExtension(new UnityContainer());

        protected virtual IModuleCatalog CreateModuleCatalog() => new ModuleCatalog();

        protected virtual void RegisterRequiredTypes(IContainerRegistry containerRegistry)
        {
            // Made here, on the UI thread, so the aggregator captures its SynchronizationContext.
            containerRegistry.RegisterInstance<IEventAggregator>(new EventAggregator());
            containerRegistry.RegisterInstance(_moduleCatalog);
            var regionManager = new RegionManager(_containerExtension);
            RegionManagerHolder.Current = regionManager;
            containerRegistry.RegisterInstance<IRegionManager>(regionManager);
            containerRegistry.RegisterInstance<IModuleManager>(new ModuleManager(_moduleCatalog, _containerExtension));
        }

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected virtual void ConfigureModuleCatalog(IModuleCatalog moduleCatalog) { }

        protected abstract Window CreateShell();

        protected virtual void InitializeShell(Window shell) { }

        protected virtual void InitializeModules() => _containerExtension.Resolve<IModuleManager>().Run();

        protected virtual void OnInitialized() => MainWindow?.Show();
    }
}
