/*
 * Exposes a view model's public properties as dynamic members that are found by reflection at
 * runtime, and relays its change notifications with this wrapper as the sender. Assigning
 * ViewModel moves the PropertyChanged subscription from the old instance to the new one, so each
 * view model must implement INotifyPropertyChanged. ViewModel must be set before any dynamic
 * member is read or written. The dispatcher comes from MainModel, and timers are WPF
 * DispatcherTimer instances behind a small proxy.
 */
using TALLALIO;
using System.ComponentModel;
using System.Dynamic;
using System.Windows.Threading;

namespace BeldaZa
{
    /// <summary>
    /// ViewModel を動的メンバーとして公開するラッパークラス
    /// </summary>
    internal class WinRTViewModelWrapper : DynamicObject, INotifyPropertyChanged, IViewModelWrapper
    {
        IWrappableViewModel _ViewModel;
        MainModel MainModel;

        /// <summary>
        /// Assigning the same instance does nothing, so a handler is never subscribed twice.
        /// </summary>
        public IWrappableViewModel ViewModel { get => _ViewModel; set {
                if (_ViewModel != value)
                {
                    // Unsubscribing first stops the old view model from still raising events
                    // through this wrapper.
                    if(_ViewModel != null)
                    {
                        ((INotifyPropertyChanged)_ViewModel).PropertyChanged -= ViewModel_PropertyChanged;
                    }

                    _ViewModel = value;

                    if(_ViewModel != null)
                    {
                        ((INotifyPropertyChanged)_ViewModel).PropertyChanged += ViewModel_PropertyChanged;
                    }
                } } }

        /// <summary>
        /// The setter ignores assignments, so the dispatcher always comes from MainModel.
        /// </summary>
        public IUIThreadDispatcher UIThreadDispatcher { get => MainModel.UIThreadDispatcher; set { } }

        public WinRTViewModelWrapper(MainModel MainModel)
        {
            this.MainModel = MainModel;
        }

        public IDispatcherTimerProxy CreateDispatcherTimer()
        {
            return new DispatcherTimerProxy();
        }


        class DispatcherTimerProxy: IDispatcherTimerProxy
        {
            DispatcherTimer DispatcherTimer = new DispatcherTimer();

            public void Start()
            {
                DispatcherTimer.Start();
            }

            public void Stop()
            {
                DispatcherTimer.Stop();
            }

            public System.TimeSpan Interval { get => DispatcherTimer.Interval; set => DispatcherTimer.Interval = value; }

            event System.EventHandler<object> _Tick;
            /// <summary>
            /// Removing EventHandlerProxy before adding it keeps at most one proxy subscription on
            /// the timer, however many handlers are added; it is detached once the last handler is
            /// removed.
            /// </summary>
            public event System.EventHandler<object> Tick { add { DispatcherTimer.Tick -= EventHandlerProxy; DispatcherTimer.Tick += EventHandlerProxy; _Tick += value; } remove { _Tick -= value; if (_Tick == null) DispatcherTimer.Tick -= EventHandlerProxy; } }

            void EventHandlerProxy(object sender, System.EventArgs e)
            {
                // The sender passed on is the DispatcherTimer itself, not this proxy.
                _Tick?.Invoke(sender, e);
            }
        }


        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            // Lookup uses the exact public property name; returning false lets the runtime binder
            // report an unknown member.
            var Property = ViewModel.GetType().GetProperty(binder.Name);
            if (Property != null)
            {
                result = Property.GetValue(ViewModel);
                return true;
            }
            else
            {
                result = null;
                return false;
            }
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            var Property = ViewModel.GetType().GetProperty(binder.Name);
            if (Property != null)
            {
                // SetValue does no conversion, so value must already fit the property type.
                Property.SetValue(ViewModel, value);
                return true;
            }
            else
            {
                return false;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The sender is replaced with this wrapper so that bindings on the wrapper see the
            // change.
            PropertyChanged?.Invoke(this, e);
        }

    }
}
