/*
 * Bindable model of the lock feature settings that turns each edit into a request to the context
 * sensing service. Each setter first stores the value and raises PropertyChanged through
 * SetProperty. It then publishes the value on the event aggregator: WalEnabled as a feature-enable
 * tuple, and every other property as a SetOptionData on UserPresenceUpdateSettingEvent. The
 * constructor and UpdateData write the backing fields directly from a LockFeatures snapshot, so
 * loading values reported by the service does not send them back as new settings.
 */
using System;
using ContextSensingClient;
using Prism.Events;
using Prism.Mvvm;
using UserPresenceMgr.Events;


namespace UserPresenceMgr.Models
{
    /// <summary>
    /// Setters publish even when SetProperty finds the value unchanged, so assigning the same value
    /// again still sends a request.
    /// </summary>
    public class LockFeatureData : BindableBase
    {
        private readonly IEventAggregator _events;
        /// <summary>
        /// Exposed as DimmingDivisor. The simple summary card divides its time-to-lock by it with
        /// integer division, for example 60 / 12 = 5 and 66 / 12 = 5.
        /// </summary>
        private const int DIMMING_DIVISOR = 12;
        
        private const FeatureType TYPE = FeatureType.Lock;
        /// <summary>
        /// 30 seconds expressed in milliseconds, which is 30000.
        /// </summary>
        private static readonly int LOCK_INTERVAL = (int)TimeSpan.FromSeconds(30).TotalMilliseconds;


        /// <summary>
        /// Each of these name constants has to equal its public property name. Otherwise
        /// SetProperty and RaisePropertyChanged notify a name that no binding listens to, and the
        /// view stops refreshing.
        /// </summary>
        private const string WAL_ENABLED_PROPERTY = "WalEnabled";
        private bool _walEnabled;

        private const string EXTERNAL_MONITOR_PROPERTY = "ExternalMonitor";
        private bool _externalMonitor;

        private const string ENABLE_EXTERNAL_MONITOR_LOCK_PROPERTY = "EnableLockWithExternalMonitor";
        private bool _enableLockWithExternalMonitor;

        private const string PRE_DIM_INTERVAL_PROPERTY = "PreDimInterval";
        private int _preDimInterval;

        private const string WAIT_INTERVAL_PROPERTY = "WaitInterval";
        private int _waitInterval;

        private const string DIM_SCREEN_PROPERTY = "DimScreen";
        private bool _dimScreen;

        private const string POWER_REQUEST_PROPERTY = "PowerRequest";
        private bool _powerRequest;

        private const string USE_LYNC_PROPERTY = "UseLyncSDK";
        private bool _useLyncSDK;

        private const string LOCK_AFTER_DIM_PROPERTY = "LockAfterDimInterval";
        private int _lockAfterDimInterval;

        private const string DISPLAY_OFF_PROPERTY = "DisplayOffAfterLock";
        private bool _displayOffAfterLock;

        private const string DIMMING_INTERVAL_PROPERTY = "DimmingInterval";
        private int _dimmingInterval;

        private const string NOT_PRESENT_DIM_TARGET_PROPERTY = "NotPresentDimTarget";
        private int _notPresentDimTarget;

        /// <summary>
        /// Bounds taken from UserPresenceManager so that bindings can read them. None of the
        /// setters below clamp values to these bounds.
        /// </summary>
        public int TimeIntervalMin => UserPresenceManager.TIME_INTERVAL_MIN;
        public int TimeIntervalMax => UserPresenceManager.TIME_INTERVAL_MAX;

        public int PercentIntervalMin => UserPresenceManager.PERCENT_MIN;
        public int PercentIntervalMax => UserPresenceManager.PERCENT_MAX;

        public int DimmingDivisor => DIMMING_DIVISOR;
        public int LockInterval => LOCK_INTERVAL;

        public bool WalEnabled
        {
            get => _walEnabled;
            set
            {
                SetProperty(ref _walEnabled, value, WAL_ENABLED_PROPERTY);
                // Unlike the other setters, this one toggles the whole lock feature through
                // UserPresenceEnableFeatureEvent instead of sending a single option.
                _events.GetEvent<UserPresenceEnableFeatureEvent>().Publish(new Tuple<FeatureType, bool>(TYPE, value));
            }
        }

        public bool ExternalMonitor
        {
            get => _externalMonitor;
            set
            {
                SetProperty(ref _externalMonitor, value, EXTERNAL_MONITOR_PROPERTY);
                // Maps to AllowTrustedPeripheral. The next property maps to
                // EnableTrustedPeripheral, so keep these two apart when editing.
                var data = new SetOptionData(TYPE, FeatureProperty.AllowTrustedPeripheral, value);
                _events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(data);
            }
        }

        public bool EnableLockWithExternalMonitor
        {
            get => _enableLockWithExternalMonitor;
            set
            {
                SetProperty(ref _enableLockWithExternalMonitor, value, ENABLE_EXTERNAL_MONITOR_LOCK_PROPERTY);
                var data = new SetOptionData(TYPE, FeatureProperty.EnableTrustedPeripheral, value);
                _events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(data);
            }
        }

        public int PreDimInterval
        {
            get => _preDimInterval;
            set
            {
                SetProperty(ref _preDimInterval, value, PRE_DIM_INTERVAL_PROPERTY);
                // Sent as PreDimDuration. The simple summary's LockValue adds this value to
                // LockAfterDimInterval.
                var data = new SetOptionData(TYPE, FeatureProperty.PreDimDuration, value);
                _events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(data);
            }
        }

        public int WaitInterval
        {
            get => _waitInterval;
            set
            {
                SetProperty(ref _waitInterval, value, WAIT_INTERVAL_PROPERTY);
                // Sent as the Wait option.
                var data = new SetOptionData(TYPE, FeatureProperty.Wait, value);
                _events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(data);
            }
        }

        public bool DimScreen
        {
            get => _dimScreen;
            set
            {
                SetProperty(ref _dimScreen, value, DIM_SCREEN_PROPERTY);
                var data = new SetOptionData(TYPE, FeatureProperty.DimScreen, value);
                _events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(data);
            }
        }

        public bool PowerRequest
        {
            get => _powerRequest;
            set
            {
                SetProperty(ref _powerRequest, value, POWER_REQUEST_PROPERTY);
                // Maps to IgnorePowerRequests, and the value is passed through as is, without
                // inversion.
                var data = new SetOptionData(TYPE, FeatureProperty.IgnorePowerRequests, value);
                _events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(data);
            }
        }

        public bool UseLyncSDK
        {
            get => _useLyncSDK;
            set
            {
                SetProperty(ref _useLyncSDK, value, USE_LYNC_PROPERTY);
                // Maps to UseMSTeams.
                var data = new SetOptionData(TYPE, FeatureProperty.UseMSTeams, value);
                _events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(data);
            }
        }

        public int LockAfterDimInterval
        {
            get => _lockAfterDimInterval;
            set
            {
                SetProperty(ref _lockAfterDimInterval, value, LOCK_AFTER_DIM_PROPERTY);
                // Sent as StartLockDuration. The simple summary also writes this value directly as
                // its time-to-lock.
                var data = new SetOptionData(TYPE, FeatureProperty.StartLockDuration, value);
                _events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(data);
            }
        }

        public bool DisplayOffAfterLock
        {
            get => _displayOffAfterLock;
            set
            {
                SetProperty(ref _displayOffAfterLock, value, DISPLAY_OFF_PROPERTY);
                var data = new SetOptionData(TYPE, FeatureProperty.DisplayOffAfterLock, value);
                _events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(data);
            }
        }

        public int DimmingInterval
        {
            get => _dimmingInterval;
            set
            {
                SetProperty(ref _dimmingInterval, value, DIMMING_INTERVAL_PROPERTY);
                // Sent as DimDuration. The simple summary sets it to the time-to-lock divided by
                // DimmingDivisor.
                var data = new SetOptionData(TYPE, FeatureProperty.DimDuration, value);
                _events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(data);
            }
        }

        public int NotPresentDimTarget
        {
            get => _notPresentDimTarget;
            set
            {
                SetProperty(ref _notPresentDimTarget, value, NOT_PRESENT_DIM_TARGET_PROPERTY);
                // Sent as NotPresentDimBacklightLevel.
                var data = new SetOptionData(TYPE, FeatureProperty.NotPresentDimBacklightLevel, value);
                _events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(data);
            }
        }

        /// <summary>
        /// Fills the fields directly, so construction publishes nothing and raises no change
        /// events. Features must not be null.
        /// </summary>
        public LockFeatureData(IEventAggregator events, LockFeatures Features)
        {
            _events = events;
            _walEnabled = Features.WALEnabled;
            _externalMonitor = Features.ExternalMonitor;
            _enableLockWithExternalMonitor = Features.EnableLockWithExternalMonitor;
            _preDimInterval = Features.PreDimInterval;
            _waitInterval = Features.WaitInterval;
            _dimScreen = Features.DimScreen;
            _powerRequest = Features.PowerRequest;
            _useLyncSDK = Features.UseLyncSDK;
            _lockAfterDimInterval = Features.LockAfterDimInterval;
            _displayOffAfterLock = Features.DisplayOffAfterLock;
            _dimmingInterval = Features.DimmingInterval;
            _notPresentDimTarget = Features.NotPresentDimTarget;
        }

        /// <summary>
        /// Refreshes the model from a service snapshot without publishing anything. Each field is
        /// written before its notification, so a handler that reads a property sees the new value.
        /// </summary>
        public void UpdateData(LockFeatures Features)
        {
            _walEnabled = Features.WALEnabled;
            RaisePropertyChanged(WAL_ENABLED_PROPERTY);
            _externalMonitor = Features.ExternalMonitor;
            RaisePropertyChanged(EXTERNAL_MONITOR_PROPERTY);
            _enableLockWithExternalMonitor = Features.EnableLockWithExternalMonitor;
            RaisePropertyChanged(ENABLE_EXTERNAL_MONITOR_LOCK_PROPERTY);
            _preDimInterval = Features.PreDimInterval;
            RaisePropertyChanged(PRE_DIM_INTERVAL_PROPERTY);
            _waitInterval = Features.WaitInterval;
            RaisePropertyChanged(WAIT_INTERVAL_PROPERTY);
            _dimScreen = Features.DimScreen;
            RaisePropertyChanged(DIM_SCREEN_PROPERTY);
            _powerRequest = Features.PowerRequest;
            RaisePropertyChanged(POWER_REQUEST_PROPERTY);
            _useLyncSDK = Features.UseLyncSDK;
            RaisePropertyChanged(USE_LYNC_PROPERTY);
            _lockAfterDimInterval = Features.LockAfterDimInterval;
            RaisePropertyChanged(LOCK_AFTER_DIM_PROPERTY);
            _displayOffAfterLock = Features.DisplayOffAfterLock;
            RaisePropertyChanged(DISPLAY_OFF_PROPERTY);
            _dimmingInterval = Features.DimmingInterval;
            RaisePropertyChanged(DIMMING_INTERVAL_PROPERTY);
            _notPresentDimTarget = Features.NotPresentDimTarget;
            RaisePropertyChanged(NOT_PRESENT_DIM_TARGET_PROPERTY);
        }

    }
}
