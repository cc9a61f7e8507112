/*
 * Holds the no-lock-on-presence settings as bindable properties and forwards user edits through
 * the event aggregator. Each setter stores the value and raises change notification. The main
 * switch then publishes an enable/disable tuple, and every other setting publishes a SetOptionData
 * with its property id and new value. UserPresenceManager subscribes to both events. Values read
 * back from the service arrive through UpdateData, which writes the fields directly so nothing is
 * published again. The range properties only relay UserPresenceManager's static limits to the
 * view.
 */
using ContextSensingClient;
using System;
using Prism.Mvvm;
using Prism.Events;
using UserPresenceMgr.Events;

namespace UserPresenceMgr.Models
{
    public class NoLockOnPresenceFeatureData : BindableBase
	{ 
		readonly IEventAggregator _events;

		/// <summary>
		/// Every message this class publishes is tagged with this feature type. The manager uses it
		/// to choose what to enable and which feature's options to reload after a write.
		/// </summary>
		const FeatureType TYPE = FeatureType.NLoP;

		#region NlopEnabled property
		const string NLOP_ENABLED_PROPERTY = "NlopEnabled";

		bool _nlopEnabled;
		public bool NlopEnabled
		{
			get { return _nlopEnabled; }
			set
			{
				SetProperty(ref _nlopEnabled, value, NLOP_ENABLED_PROPERTY);
				// Publishes on every set, including when SetProperty found the value unchanged,
				// because its return value is not checked. The manager then calls the client's
				// Enable or Disable for this feature.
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
				// The value travels boxed as object. The manager passes it to the client's
				// SetOption and then reloads all NLoP options, which come back through UpdateData.
				var option = new SetOptionData(TYPE, FeatureProperty.ExternalMonitor, value);
				_events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(option);
			}
		}
		#endregion

		#region EnableNLoPWithExternalMonitor property
		const string ENABLE_WITH_EXTERNAL_MONITOR_PROPERTY = "EnableNLoPWithExternalMonitor";

		bool _enableNLoPWithExternalMonitor;
		public bool EnableNLoPWithExternalMonitor
		{
			get { return _enableNLoPWithExternalMonitor; }
			set
			{
				SetProperty(ref _enableNLoPWithExternalMonitor, value, ENABLE_WITH_EXTERNAL_MONITOR_PROPERTY);
				var option = new SetOptionData(TYPE, FeatureProperty.EnableNLoPWithExternalMonitor, value);
				_events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(option);
			}
		}
		#endregion

		#region EnableOnBattery property
		const string EMABLE_ON_BATTERY_PROPERTY = "EnableOnBattery";

		bool _enableOnBattery;
		public bool EnableOnBattery
		{
			get { return _enableOnBattery; }
			set
			{
				SetProperty(ref _enableOnBattery, value, EMABLE_ON_BATTERY_PROPERTY);
				var option = new SetOptionData(TYPE, FeatureProperty.EnableOnBattery, value);
				_events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(option);
			}
		}
		#endregion


		#region LowBatteryRemainingPercentageLimit property
		const string LOW_BATTERY_REMAINING_LIMIT_PROPERTY = "LowBatteryRemainingPercentageLimit";

		int _lowBatteryRemainingPercentageLimit;
		public int LowBatteryRemainingPercentageLimit
		{
			get { return _lowBatteryRemainingPercentageLimit; }
			set
			{
				SetProperty(ref _lowBatteryRemainingPercentageLimit, value, LOW_BATTERY_REMAINING_LIMIT_PROPERTY);
				var option = new SetOptionData(TYPE, FeatureProperty.LowBatteryRemainingPercentageLimit, value);
				_events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(option);
			}
		}
		#endregion

		#region WaitInterval property
		const string WAIT_INTERVAL_PROPERTY = "WaitInterval";

		int _waitInterval;
		public int WaitInterval
		{
			get { return _waitInterval; }
			set
			{
				SetProperty(ref _waitInterval, value, WAIT_INTERVAL_PROPERTY);
				var option = new SetOptionData(TYPE, FeatureProperty.WaitInterval, value);
				_events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(option);
			}
		}
		#endregion

		/// <summary>
		/// These are bounds in milliseconds, 30,000 to 150,000, exposed for binding to the interval
		/// controls. The setters in this class do no range check of their own.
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


		#region FailSafeTimeout property
		const string FAILSAFE_TIMEOUT_PROPERTY = "FailSafeTimeout";

		int _failSafeTimeout;
		public int FailSafeTimeout
		{
			get { return _failSafeTimeout; }
			set
			{
				SetProperty(ref _failSafeTimeout, value, FAILSAFE_TIMEOUT_PROPERTY);
				var option = new SetOptionData(TYPE, FeatureProperty.FailSafeTimeout, value);
				_events.GetEvent<UserPresenceUpdateSettingEvent>().Publish(option);
			}
		}
		#endregion


		/// <summary>
		/// Fills the backing fields directly, without raising or publishing events, so building the
		/// model sends nothing to the service. Features is dereferenced at once and must not be
		/// null.
		/// </summary>
		public NoLockOnPresenceFeatureData(IEventAggregator events, NoLockOnPresenceFeatures Features)
		{
			_events = events;

			_nlopEnabled = Features.NLoPEnabled;
			_externalMonitor = Features.ExternalMonitor;
			_enableNLoPWithExternalMonitor = Features.EnableNLoPWithExternalMonitor;
			_enableOnBattery = Features.EnableOnBattery;
			_lowBatteryRemainingPercentageLimit = Features.LowBatteryRemainingPercentageLimit;
			_waitInterval = Features.WaitInterval;
			_failSafeTimeout = Features.FailSafeTimeout;
		}

		/// <summary>
		/// Refreshes every field from the service reply and raises PropertyChanged for each one. It
		/// bypasses the setters so a refresh does not start another SetOption and reload cycle. It
		/// is called from a task continuation in UserPresenceManager.UpdateOptions.
		/// </summary>
		public void UpdateData(NoLockOnPresenceFeatures Features)
		{
			_nlopEnabled = Features.NLoPEnabled;
			RaisePropertyChanged(NLOP_ENABLED_PROPERTY);

			_externalMonitor = Features.ExternalMonitor;
			RaisePropertyChanged(EXTERNAL_MONITOR_PROPERTY);

			_enableNLoPWithExternalMonitor = Features.EnableNLoPWithExternalMonitor;
			RaisePropertyChanged(ENABLE_WITH_EXTERNAL_MONITOR_PROPERTY);

			_enableOnBattery = Features.EnableOnBattery;
			RaisePropertyChanged(EMABLE_ON_BATTERY_PROPERTY);

			_lowBatteryRemainingPercentageLimit = Features.LowBatteryRemainingPercentageLimit;
			RaisePropertyChanged(LOW_BATTERY_REMAINING_LIMIT_PROPERTY);

			_waitInterval = Features.WaitInterval;
			RaisePropertyChanged(WAIT_INTERVAL_PROPERTY);

			_failSafeTimeout = Features.FailSafeTimeout;
			RaisePropertyChanged(FAILSAFE_TIMEOUT_PROPERTY);
		}

	}
}
