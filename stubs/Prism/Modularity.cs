// Stand-in for the Prism library (Prism.Modularity), written from its callers in this tree.
// No WPF types here: modules are found in the catalog, built by the container, then given
// RegisterTypes and OnInitialized once each.
using System;
using System.Collections.Generic;
using System.Linq;
using Prism.Ioc;

namespace Prism.Modularity
{
    public interface IModule
    {
        void RegisterTypes(IContainerRegistry containerRegistry);
        void OnInitialized(IContainerProvider containerProvider);
    }

    public enum InitializationMode
    {
        WhenAvailable,
        OnDemand
    }

    /// <summary>
    /// Prism's ModuleState also has LoadingTypes and ReadyForInitialization, which this stub never
    /// sets.
    /// </summary>
    public enum ModuleState
    {
        NotStarted,
        Initializing,
        Initialized
    }

    public class ModuleInfo
    {
        public ModuleInfo() { }

        public ModuleInfo(string name, string type)
        {
            ModuleName = name;
            ModuleType = type;
        }

        public string ModuleName { get; set; }

        /// <summary>Assembly-qualified name of the module's type.</summary>
        public string ModuleType { get; set; }

        public InitializationMode InitializationMode { get; set; }

        public ModuleState State { get; set; }
    }

    public interface IModuleCatalog
    {
        IEnumerable<ModuleInfo> Modules { get; }
        IModuleCatalog AddModule(ModuleInfo moduleInfo);
        IModuleCatalog AddModule<T>(InitializationMode mode = InitializationMode.WhenAvailable) where T : IModule;
    }

    public class ModuleCatalog : IModuleCatalog
    {
        private readonly List<ModuleInfo> _modules = new List<ModuleInfo>();

        public IEnumerable<ModuleInfo> Modules
        {
            get { lock (_modules) return _modules.ToList(); }
        }

        public IModuleCatalog AddModule(ModuleInfo moduleInfo)
        {
            if (moduleInfo == null) throw new ArgumentNullException(nameof(moduleInfo));
            lock (_modules)
            {
                // Prism's catalog accepts a duplicate name when it is added and reports a
                // DuplicateModuleException only when the catalog is validated. This stub throws at
                // once.
                if (_modules.Any(m => m.ModuleName == moduleInfo.ModuleName))
                    throw new ModularityException($"A module named '{moduleInfo.ModuleName}' is already in the catalog.");
                _modules.Add(moduleInfo);
            }
            return this;
        }

        public IModuleCatalog AddModule<T>(InitializationMode mode = InitializationMode.WhenAvailable) where T : IModule =>
            AddModule(new ModuleInfo(typeof(T).Name, typeof(T).AssemblyQualifiedName) { InitializationMode = mode });
    }

    public class ModularityException : Exception
    {
        public ModularityException(string message) : this(message, null) { }
        public ModularityException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>
    /// Prism's arguments also carry IsErrorHandled, which lets a handler stop the rethrow. Without
    /// it, every failure here is thrown after the event is raised.
    /// </summary>
    public class LoadModuleCompletedEventArgs : EventArgs
    {
        public LoadModuleCompletedEventArgs(ModuleInfo moduleInfo, Exception error)
        {
            ModuleInfo = moduleInfo ?? throw new ArgumentNullException(nameof(moduleInfo));
            Error = error;
        }

        public ModuleInfo ModuleInfo { get; }
        public Exception Error { get; }
    }

    public interface IModuleManager
    {
        /// <summary>Initialises every WhenAvailable module in catalog order.</summary>
        void Run();

        /// <summary>Initialises the named module (OnDemand or not) unless it already was.</summary>
        void LoadModule(string moduleName);

        event EventHandler<LoadModuleCompletedEventArgs> LoadModuleCompleted;
    }

    public class ModuleManager : IModuleManager
    {
        private readonly IModuleCatalog _catalog;
        private readonly IContainerExtension _container;

        public ModuleManager(IModuleCatalog catalog, IContainerExtension container)
        {
            _catalog = catalog ?? throw new ArgumentNullException(nameof(catalog));
            _container = container ?? throw new ArgumentNullException(nameof(container));
        }

        public event EventHandler<LoadModuleCompletedEventArgs> LoadModuleCompleted;

        public void Run()
        {
            foreach (var info in _catalog.Modules.Where(m => m.InitializationMode == InitializationMode.WhenAvailable))
                Initialize(info);
        }

        public void LoadModule(string moduleName)
        {
            var info = _catalog.Modules.FirstOrDefault(m => m.ModuleName == moduleName);
            // Prism throws ModuleNotFoundException here, a subclass of ModularityException.
            if (info == null)
                throw new ModularityException($"Module '{moduleName}' was not found in the catalog.");
            Initialize(info);
        }

        private void Initialize(ModuleInfo info)
        {
            // Only the state check is locked: a module may load from a worker thread while the UI
            // thread loads another, and module start-up may wait on the UI thread.
            lock (info)
            {
                if (info.State != ModuleState.NotStarted) return;
                info.State = ModuleState.Initializing;
            }

            Exception error = null;
            try
            {
                Type type = Type.GetType(info.ModuleType, true);
                var module = (IModule)_container.Resolve(type);
                module.RegisterTypes(_container);
                module.OnInitialized(_container);
            }
            catch (Exception ex)
            {
                error = new ModularityException($"Module '{info.ModuleName}' failed to initialise: {ex.Message}", ex);
            }

            lock (info) info.State = error == null ? ModuleState.Initialized : ModuleState.NotStarted;

            LoadModuleCompleted?.Invoke(this, new LoadModuleCompletedEventArgs(info, error));
            if (error != null)
                throw error;
        }
    }
}
