// Stand-in for the Prism library (Prism.Regions), written from its callers in this tree.
// Regions, navigation and NavigationParameters touch no WPF types; only the RegionName attached
// property and the hosts it wraps (ContentControl, ItemsControl) do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Prism.Ioc;
using Prism.Mvvm;

namespace Prism.Regions
{
    public class NavigationParameters : IEnumerable<KeyValuePair<string, object>>
    {
        private readonly List<KeyValuePair<string, object>> _entries = new List<KeyValuePair<string, object>>();

        /// <summary>The first value under the key, or null when there is none.</summary>
        public object this[string key]
        {
            get
            {
                foreach (var e in _entries)
                    if (e.Key == key) return e.Value;
                return null;
            }
        }

        public int Count => _entries.Count;

        public void Add(string key, object value) => _entries.Add(new KeyValuePair<string, object>(key, value));

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => _entries.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class NavigationContext
    {
        public NavigationContext(IRegion region, Uri uri, NavigationParameters parameters)
        {
            Region = region;
            Uri = uri;
            Parameters = parameters ?? new NavigationParameters();
        }

        public IRegion Region { get; }
        public Uri Uri { get; }
        public NavigationParameters Parameters { get; }
    }

    public interface INavigationAware
    {
        void OnNavigatedTo(NavigationContext navigationContext);
        bool IsNavigationTarget(NavigationContext navigationContext);
        void OnNavigatedFrom(NavigationContext navigationContext);
    }

    public interface IRegion
    {
        string Name { get; }
        IEnumerable<object> Views { get; }
        IEnumerable<object> ActiveViews { get; }
        IRegionManager RegionManager { get; }
        void Add(object view);
        void Activate(object view);
        void RequestNavigate(string target);
        void RequestNavigate(string target, NavigationParameters navigationParameters);
    }

    /// <summary>What shows a region's views on screen (a ContentControl or an ItemsControl).</summary>
    internal interface IRegionHost
    {
        bool SingleActive { get; }
        void Add(object view);
        void Activate(object view);
        void Clear();
    }

    public class Region : IRegion
    {
        private readonly List<object> _views = new List<object>();
        private readonly List<object> _active = new List<object>();
        private IRegionHost _host;

        public Region(string name) => Name = name ?? throw new ArgumentNullException(nameof(name));

        public string Name { get; }
        /// <summary>
        /// Views and ActiveViews return copies made at each call, unlike Prism, whose region
        /// exposes live collections that raise change notifications; a held result does not show
        /// later adds or activations.
        /// </summary>
        public IEnumerable<object> Views => _views.ToList();
        public IEnumerable<object> ActiveViews => _active.ToList();
        public IRegionManager RegionManager { get; internal set; }

        internal IContainerExtension Container => (RegionManager as RegionManager)?.Container;

        /// <summary>Hands the region to a (new) host element and shows its views there.</summary>
        internal void SetHost(IRegionHost host)
        {
            _host?.Clear();
            _host = host;
            foreach (var v in _views) host.Add(v);
            foreach (var v in _active) host.Activate(v);
        }

        public void Add(object view)
        {
            if (view == null) throw new ArgumentNullException(nameof(view));
            if (_views.Contains(view)) throw new InvalidOperationException("The view is already in region " + Name + ".");
            _views.Add(view);
            _host?.Add(view);
            // Adding to a ContentControl region or to a region with no host leaves the view
            // inactive, so nothing is shown until Activate; in Prism the ContentControl adapter
            // activates the first view added while none is active.
            if (_host != null && !_host.SingleActive) _active.Add(view);
        }

        public void Activate(object view)
        {
            if (!_views.Contains(view)) throw new ArgumentException("The view is not in region " + Name + ".", nameof(view));
            if (_host == null || _host.SingleActive) _active.Clear();
            if (!_active.Contains(view)) _active.Add(view);
            _host?.Activate(view);
        }

        public void RequestNavigate(string target) => RequestNavigate(target, null);

        /// <summary>
        /// Shows the view registered for navigation under target: an existing view of that name is
        /// reused when it (or its DataContext) agrees through IsNavigationTarget, else a new one
        /// comes from the container. Active views get OnNavigatedFrom, the shown one OnNavigatedTo.
        /// Failures are traced, not thrown.
        /// </summary>
        public void RequestNavigate(string target, NavigationParameters navigationParameters)
        {
            try
            {
                if (string.IsNullOrEmpty(target)) throw new ArgumentNullException(nameof(target));
                // The whole target is the view name, so a query string such as "Foo?id=1" is not
                // split off into parameters as Prism does; this stub also asks no
                // IConfirmNavigationRequest view to confirm, removes no view whose KeepAlive is
                // false and keeps no journal.
                string name = target;
                var context = new NavigationContext(this, new Uri(target, UriKind.RelativeOrAbsolute), navigationParameters);

                object view = _views.FirstOrDefault(v => (v.GetType().Name == name || v.GetType().FullName == name) && IsTarget(v, context))
                              ?? CreateView(name);

                foreach (var old in _active.ToList())
                    ForNavigationAware(old, n => n.OnNavigatedFrom(context));
                if (!_views.Contains(view)) Add(view);
                Activate(view);
                ForNavigationAware(view, n => n.OnNavigatedTo(context));
            }
            catch (Exception ex)
            {
                Trace.WriteLine($"Navigation to '{target}' in region '{Name}' failed: {ex}");
            }
        }

        private object CreateView(string name)
        {
            var container = Container ?? throw new InvalidOperationException("Region " + Name + " has no region manager.");
            if (!container.IsRegistered(typeof(object), name))
                throw new InvalidOperationException("No view is registered for navigation as '" + name + "'.");
            return Prism.Regions.RegionManager.PrepareView(container.Resolve(typeof(object), name));
        }

        private static bool IsTarget(object view, NavigationContext context)
        {
            if (view is INavigationAware nv) return nv.IsNavigationTarget(context);
            if (GetDataContext(view) is INavigationAware nd) return nd.IsNavigationTarget(context);
            return true;
        }

        private static void ForNavigationAware(object view, Action<INavigationAware> call)
        {
            if (view is INavigationAware nv) call(nv);
            if (GetDataContext(view) is INavigationAware nd && !ReferenceEquals(nd, view)) call(nd);
        }

        // DataContext is read by reflection so this path loads no WPF types.
        internal static object GetDataContext(object view) =>
            view?.GetType().GetProperty("DataContext")?.GetValue(view);
    }

    public interface IRegionCollection : IEnumerable<IRegion>
    {
        IRegion this[string regionName] { get; }
        void Add(IRegion region);
        bool ContainsRegionWithName(string regionName);
    }

    public interface IRegionManager
    {
        IRegionCollection Regions { get; }
        IRegionManager RegisterViewWithRegion(string regionName, Type viewType);
        void RequestNavigate(string regionName, string source);
        void RequestNavigate(string regionName, string source, NavigationParameters navigationParameters);
    }

    public partial class RegionManager : IRegionManager
    {
        private readonly RegionCollection _regions;
        private readonly Dictionary<string, List<Func<object>>> _registeredViews = new Dictionary<string, List<Func<object>>>();

        public RegionManager(IContainerExtension container)
        {
            Container = container ?? throw new ArgumentNullException(nameof(container));
            _regions = new RegionCollection(this);
            if (RegionManagerHolder.Current == null) RegionManagerHolder.Current = this;
        }

        internal IContainerExtension Container { get; }

        public IRegionCollection Regions => _regions;

        /// <summary>The view is made and shown when the region appears, or at once when it exists.</summary>
        public IRegionManager RegisterViewWithRegion(string regionName, Type viewType)
        {
            Func<object> getContentDelegate = () => Container.Resolve(viewType);
            lock (_registeredViews)
            {
                if (!_registeredViews.TryGetValue(regionName, out var list))
                    _registeredViews[regionName] = list = new List<Func<object>>();
                list.Add(getContentDelegate);
            }
            if (_regions.ContainsRegionWithName(regionName))
                AddRegisteredView(_regions[regionName], getContentDelegate);
            return this;
        }

        public void RequestNavigate(string regionName, string source) =>
            RequestNavigate(regionName, source, null);

        public void RequestNavigate(string regionName, string source, NavigationParameters navigationParameters)
        {
            if (_regions.ContainsRegionWithName(regionName))
                _regions[regionName].RequestNavigate(source, navigationParameters);
            else
                Trace.WriteLine("The region manager has no region named '" + regionName + "'.");
        }

        /// <summary>A new region gets the views registered for its name.</summary>
        internal void OnRegionAdded(IRegion region)
        {
            List<Func<object>> factories;
            lock (_registeredViews)
            {
                if (!_registeredViews.TryGetValue(region.Name, out var list)) return;
                factories = list.ToList();
            }
            foreach (var f in factories) AddRegisteredView(region, f);
        }

        private static void AddRegisteredView(IRegion region, Func<object> factory)
        {
            object view = PrepareView(factory());
            region.Add(view);
            if (!region.ActiveViews.Any()) region.Activate(view);
        }

        /// <summary>A view made for a region gets its view model by convention when it has no DataContext.</summary>
        internal static object PrepareView(object view)
        {
            var property = view?.GetType().GetProperty("DataContext");
            if (property != null && property.CanWrite && property.GetValue(view) == null)
                ViewModelLocationProvider.AutoWireViewModelChanged(view, (v, vm) => property.SetValue(v, vm));
            return view;
        }

        private sealed class RegionCollection : IRegionCollection
        {
            private readonly RegionManager _manager;
            private readonly Dictionary<string, IRegion> _regions = new Dictionary<string, IRegion>();

            public RegionCollection(RegionManager manager) => _manager = manager;

            public IRegion this[string regionName]
            {
                get
                {
                    lock (_regions)
                    {
                        if (_regions.TryGetValue(regionName, out var region)) return region;
                    }
                    throw new KeyNotFoundException("The region manager has no region named '" + regionName + "'.");
                }
            }

            public void Add(IRegion region)
            {
                lock (_regions)
                {
                    if (_regions.ContainsKey(region.Name))
                        throw new ArgumentException("A region named '" + region.Name + "' is already registered.");
                    _regions.Add(region.Name, region);
                }
                if (region is Region r) r.RegionManager = _manager;
                _manager.OnRegionAdded(region);
            }

            public bool ContainsRegionWithName(string regionName)
            {
                lock (_regions) return _regions.ContainsKey(regionName);
            }

            public IEnumerator<IRegion> GetEnumerator()
            {
                lock (_regions) return _regions.Values.ToList().GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }
    }

    /// <summary>The app-wide region manager that XAML-named regions join (set by PrismApplication).</summary>
    internal static class RegionManagerHolder
    {
        public static RegionManager Current;
    }

    // The XAML side: RegionManager.RegionName turns a ContentControl or ItemsControl into a region.
    public partial class RegionManager
    {
        public static readonly DependencyProperty RegionNameProperty =
            DependencyProperty.RegisterAttached("RegionName", typeof(string), typeof(RegionManager),
                new PropertyMetadata(null, OnRegionNameChanged));

        public static string GetRegionName(DependencyObject regionTarget) => (string)regionTarget.GetValue(RegionNameProperty);

        public static void SetRegionName(DependencyObject regionTarget, string regionName) => regionTarget.SetValue(RegionNameProperty, regionName);

        private static void OnRegionNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(d)) return;
            // Every named element joins this one app-wide manager as soon as the name is set,
            // unlike Prism, which finds the region manager through the element's ancestors, so a
            // scoped region manager is not honoured here.
            var manager = RegionManagerHolder.Current;
            if (manager == null || !(e.NewValue is string name) || name.Length == 0) return;

            IRegionHost host;
            if (d is ContentControl cc) host = new ContentControlHost(cc);
            else if (d is ItemsControl ic) host = new ItemsControlHost(ic);
            else throw new InvalidOperationException("RegionName '" + name + "' is set on a " + d.GetType().Name + ", which cannot host a region.");

            if (manager.Regions.ContainsRegionWithName(name) && manager.Regions[name] is Region existing)
            {
                // The element was made again (a template re-applied): the region moves to it.
                existing.SetHost(host);
                return;
            }
            var region = new Region(name);
            region.SetHost(host);
            manager.Regions.Add(region);
        }

        private sealed class ContentControlHost : IRegionHost
        {
            private readonly ContentControl _control;
            public ContentControlHost(ContentControl control) => _control = control;
            public bool SingleActive => true;
            public void Add(object view) { }
            public void Activate(object view) => _control.Content = view;
            public void Clear() => _control.Content = null;
        }

        private sealed class ItemsControlHost : IRegionHost
        {
            private readonly ItemsControl _control;
            public ItemsControlHost(ItemsControl control) => _control = control;
            public bool SingleActive => false;
            /// <summary>
            /// Views go straight into Items, unlike Prism's adapter, which binds ItemsSource to the
            /// region's views and throws when the control already has items or an ItemsSource;
            /// items already in the control here just stay beside the views.
            /// </summary>
            public void Add(object view) => _control.Items.Add(view);
            public void Activate(object view)
            {
                if (_control is Selector selector) selector.SelectedItem = view;
            }
            public void Clear() => _control.Items.Clear();
        }
    }
}
