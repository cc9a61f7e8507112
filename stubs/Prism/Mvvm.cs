// Stand-in for the Prism library (Prism.Mvvm), written from its callers in this tree.
// BindableBase and ViewModelLocationProvider touch no WPF types; only ViewModelLocator (the XAML
// attached property) does.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Prism.Mvvm
{
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Stores the value and raises PropertyChanged when it differs; returns whether it changed.</summary>
        protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null) =>
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args) =>
            PropertyChanged?.Invoke(this, args);
    }

    /// <summary>
    /// Finds and builds a view's view model by the convention
    /// X.Views.FooView -> X.ViewModels.FooViewModel (and X.Views.Foo -> X.ViewModels.FooViewModel),
    /// built by the default factory (the container once PrismApplication has set it).
    /// </summary>
    public static class ViewModelLocationProvider
    {
        private static Func<Type, object> _defaultFactory = Activator.CreateInstance;

        public static void SetDefaultViewModelFactory(Func<Type, object> factory) =>
            _defaultFactory = factory ?? throw new ArgumentNullException(nameof(factory));

        public static Type GetViewModelType(Type viewType)
        {
            string name = viewType.FullName;
            if (name == null) return null;
            name = name.Replace(".Views.", ".ViewModels.");
            name += name.EndsWith("View", StringComparison.Ordinal) ? "Model" : "ViewModel";
            return viewType.Assembly.GetType(name);
        }

        /// <summary>Sets the view model on a view that asked for auto-wiring; does nothing when none is found.</summary>
        public static void AutoWireViewModelChanged(object view, Action<object, object> setDataContextCallback)
        {
            Type vmType = GetViewModelType(view.GetType());
            if (vmType == null) return;
            setDataContextCallback(view, _defaultFactory(vmType));
        }
    }

    public static class ViewModelLocator
    {
        public static readonly DependencyProperty AutoWireViewModelProperty =
            DependencyProperty.RegisterAttached("AutoWireViewModel", typeof(bool?), typeof(ViewModelLocator),
                new PropertyMetadata(null, OnAutoWireViewModelChanged));

        public static bool? GetAutoWireViewModel(DependencyObject obj) => (bool?)obj.GetValue(AutoWireViewModelProperty);

        public static void SetAutoWireViewModel(DependencyObject obj, bool? value) => obj.SetValue(AutoWireViewModelProperty, value);

        private static void OnAutoWireViewModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(d)) return;
            if (e.NewValue is bool b && b)
                ViewModelLocationProvider.AutoWireViewModelChanged(d, Bind);
        }

        internal static void Bind(object view, object viewModel)
        {
            if (view is FrameworkElement fe) fe.DataContext = viewModel;
        }
    }
}
