/*
 * Holds the wake-on-approach settings as bindable properties and sends user edits to
 * UserPresenceManager through the event aggregator. Each setter stores the value, raises change
 * notification and then publishes a message. The main switch publishes an enable/disable tuple,
 * and the other settings publish a SetOptionData naming the property and its new value. Values
 * read back from the service come in through UpdateData, which sets the fields directly so no
 * message is sent back. The interval and percentage properties only relay the manager's static
 * limits for the view.
 */
using ContextSensingClient;
using System;
using Prism.Mvvm;
using Prism.Events;
using UserPresenceMgr.Events;

namespace UserPresenceMgr.Models
{
    public class WakeFeatureData : BindableBase
    {
        readonly IEventAggregator _events;

        /// <summary>
        /// Every message from this class carries this feature type. The manager uses it to enable
        /// or disable the feature and to decide which options to reload after a write.
        /// </summary>
        const FeatureType TYPE = FeatureType.WoA;

        #region WoaEnabled property
        const string WOA_ENABLED_PROPERTY = "WoaEnabled";

        bool _woaEnabled;
        public bool WoaEnabled
        {
            get { return _woaEnabled; }
            set
            {
                SetProperty(ref _woaEnabled, value, WOA_ENABLED_PROPERTY);
                // Sent on every set, even when SetProperty found no change, because its result is
                // not checked. The manager calls the client's Enable or Disable in response.
                _events.GetEvent<UserPresenceEnableFeatureEvent>().Publish(new Tuple<FeatureType, bool>(TYPE, value));
            }
        }
        #endregion

        #region ExternalMonitor property
        const string EXTERNAL_MONITOR_PROPERTY = "ExternalMonitor";

        bool _externalMonitor;
        public bool ExternalMonitor
        {
            get { return _externalMonitor; }
            set
            {
                SetProperty(ref _externalMonitor, value, EXTERNAL_MONITOR_PROPERTY);
                // After the manager writes this option it reloads all WoA options. The reply
                // reaches UpdateData, which overwrites these fields with what the service stored.
                var option = new SetOptionData(TYPE, FeatureProperty.ExternalMonitor, value);
                _events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(option);
            }
        }
        #endregion

        #region EnableWakeWithExternalMonitor property
        const string WAKE_EXTERNAL_MONITOR_PROPERTY = "EnableWakeWithExternalMonitor";

        bool _enableWakeWithExternalMonitor;
        public bool EnableWakeWithExternalMonitor
        {
            get { return _enableWakeWithExternalMonitor; }
            set
            {
                SetProperty(ref _enableWakeWithExternalMonitor, value, WAKE_EXTERNAL_MONITOR_PROPERTY);
                var option = new SetOptionData(TYPE, FeatureProperty.EnableWakeWithExternalMonitor, value);
                _events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(option);
            }
        }
        #endregion

        #region WakeOnLowBattery property
        const string WAKE_LOW_BATTERY_PROPERTY = "WakeOnLowBattery";

        bool _wakeOnLowBattery;
        public bool WakeOnLowBattery
        {
            get { return _wakeOnLowBattery; }
            set
            {
                SetProperty(ref _wakeOnLowBattery, value, WAKE_LOW_BATTERY_PROPERTY);
                var option = new SetOptionData(TYPE, FeatureProperty.WakeOnLowBattery, value);
                _events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(option);
            }
        }
        #endregion

        #region LowBatteryRemainingPercentageLimit property
        const string LOW_BATTERY_REMAINING_PROPERTY = "LowBatteryRemainingPercentageLimit";

        int _lowBatteryRemainingPercentageLimit;
        /// <summary>
        /// Meant to be bound between PercentIntervalMin and PercentIntervalMax, but this setter
        /// passes any value through unchecked.
        /// </summary>
        public int  LowBatteryRemainingPercentageLimit
        {
            get { return _lowBatteryRemainingPercentageLimit; }
            set
            {
                SetProperty(ref _lowBatteryRemainingPercentageLimit, value, LOW_BATTERY_REMAINING_PROPERTY);
                var option = new SetOptionData(TYPE, FeatureProperty.LowBatteryRemainingPercentageLimit, value);
                _events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(option);
            }
        }
        #endregion
        /// <summary>
        /// These are bounds in milliseconds, 30,000 to 150,000, taken from UserPresenceManager. No
        /// property of this class uses them to limit a value.
        /// </summary>
        public int TimeIntervalMin
        {
            get { return UserPresenceManager.TIME_INTERVAL_MIN; }
        }

        public int TimeIntervalMax
        {
            get { return UserPresenceManager.TIME_INTERVAL_MAX; }
        }

        /// <summary>
        /// These are the percentage bounds, 0 to 100, for the low-battery limit control.
        /// </summary>
        public int PercentIntervalMin
        {
            get { return UserPresenceManager.PERCENT_MIN; }
        }

        public int PercentIntervalMax
        {
            get { return UserPresenceManager.PERCENT_MAX; }
        }

        /// <summary>
        /// Copies the initial values into the fields without raising or publishing anything, so
        /// constructing the model sends no settings to the service. Features is read at once and
        /// must not be null.
        /// </summary>
        public WakeFeatureData(IEventAggregator events, WakeFeatures Features)
        {
            _events = events;

            _woaEnabled = Features.WOAEnabled;
            _externalMonitor = Features.ExternalMonitor;
            _enableWakeWithExternalMonitor = Features.EnableWakeWithExternalMonitor;
            _wakeOnLowBattery = Features.WakeOnLowBattery;
            _lowBatteryRemainingPercentageLimit = Features.LowBatteryRemainingPercentageLimit;
        }

        /// <summary>
        /// Overwrites every field from a service reply and raises PropertyChanged for each one. It
        /// skips the setters on purpose so a refresh does not publish a write that would trigger
        /// yet another reload.
        /// </summary>
        public void UpdateData(WakeFeatures Features)
        {
            _woaEnabled = Features.WOAEnabled;
            RaisePropertyChanged(WOA_ENABLED_PROPERTY);

            _externalMonitor = Features.ExternalMonitor;
            RaisePropertyChanged(EXTERNAL_MONITOR_PROPERTY);

            _enableWakeWithExternalMonitor = Features.EnableWakeWithExternalMonitor;
            RaisePropertyChanged(WAKE_EXTERNAL_MONITOR_PROPERTY);

            _wakeOnLowBattery = Features.WakeOnLowBattery;
            RaisePropertyChanged(WAKE_LOW_BATTERY_PROPERTY);

            _lowBatteryRemainingPercentageLimit = Features.LowBatteryRemainingPercentageLimit;
            RaisePropertyChanged(LOW_BATTERY_REMAINING_PROPERTY);
        }

    }
}
