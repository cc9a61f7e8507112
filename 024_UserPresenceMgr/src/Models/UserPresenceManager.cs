/*
 * Bridges the bindable settings models and the context-sensing backend client. The constructor
 * subscribes to the enable and update-setting events, builds the backend link around a presence
 * callback, and creates the three models from default settings. It then requests the App, Lock,
 * NLoP and WoA options. Each reply is dispatched by its runtime type to the matching model's
 * UpdateData, or applied as app settings, and then announced with UserPresenceSettingUpdatedEvent.
 * A ModuleNotFound error on a read sets ServiceAvailable to false, and from then on both reads and
 * setting writes are skipped.
 */
using ContextSensingClient;
using Infrastructure.Models;
using Prism.Events;
using Prism.Logging;
using Prism.Mvvm;
using System;
using UserPresenceMgr.Events;
using UserPresenceMgr.Interfaces;

namespace UserPresenceMgr.Models
{
	public class UserPresenceManager : BindableBase, IUserPresenceManager
	{
		readonly ILoggerFacade _logger;
		readonly IEventAggregator _events;

		public static readonly int TIME_INTERVAL_MIN = 					//ms
			(int)TimeSpan.FromSeconds(30).TotalMilliseconds;			// 30 seconds
		public static readonly int TIME_INTERVAL_MAX = 					//ms
			(int)TimeSpan.FromMinutes(2.5).TotalMilliseconds;           // Two minutes and 30 seconds
		public static readonly int TIME_INTERVAL = 						//ms
			(int)TimeSpan.FromSeconds(30).TotalMilliseconds;            // 30 seconds

		public static readonly int PERCENT_MIN = 0;						// Zero percent
		public static readonly int PERCENT_MAX = 100;					// 100 percent

		readonly HumanPresenceCallback _hupListener;
		readonly ClientBackendLink _client;

		LockFeatureData _lockFeatures;
		public LockFeatureData LockFeatures
		{
			get { return this._lockFeatures; }
			set { SetProperty(ref _lockFeatures, value); }
		}

		WakeFeatureData _wakeFeatures;
		public WakeFeatureData WakeFeatures
		{
			get { return _wakeFeatures; }
			set { SetProperty(ref _wakeFeatures, value); }
		}

		NoLockOnPresenceFeatureData _noLockOnPresenceFeatures;
		public NoLockOnPresenceFeatureData NoLockOnPresenceFeatures
		{
			get { return this._noLockOnPresenceFeatures; }
			set { SetProperty(ref _noLockOnPresenceFeatures, value); }
		}

		private bool _serviceAvailable = true;
		public bool ServiceAvailable
		{
			get { return _serviceAvailable; }
			set { SetProperty(ref _serviceAvailable, value, "ServiceAvailable"); }
		}

		private AppFeatures _appFeatures = null;

		public UserPresenceManager(IEventAggregator events,	ILoggerFacade logger)
		{
			_logger = logger;
			_events = events;

			// Set Up Subscriptions
			_events.GetEvent<UserPresenceUpdateSettingEvent>().Subscribe(UpdateSetting);
			_events.GetEvent<UserPresenceEnableFeatureEvent>().Subscribe(EnableFeature);


			// Setup the default Values
			_hupListener = new HumanPresenceCallback(_events, _logger);
			_client = new ClientBackendLink(_hupListener);

			// The models must exist before GetOptions runs, because the replies call their
			// UpdateData. Defaults also give the bindings values before the asynchronous reads
			// finish.
			_lockFeatures = new LockFeatureData(_events, new LockFeatures());
			_wakeFeatures = new WakeFeatureData(_events, new WakeFeatures());
			_noLockOnPresenceFeatures = new NoLockOnPresenceFeatureData(_events, new NoLockOnPresenceFeatures());

			// These requests are not awaited, so their replies may be applied in any order and
			// after the constructor returns.
			GetOptions(FeatureType.App);
			GetOptions(FeatureType.Lock);
			GetOptions(FeatureType.NLoP);
			GetOptions(FeatureType.WoA);
		}

		void EnableFeature(Tuple<FeatureType, bool> feature)
		{
			if (feature.Item2)
			{
				_client.Enable(feature.Item1);
			}
			else
			{
				_client.Disable(feature.Item1);
			}
		}

		/// <summary>
		/// After the write completes, whether or not it faulted, all options of that feature are
		/// read again so the model shows what the service actually stored.
		/// </summary>
		void UpdateSetting(SetOptionData data)
		{
			if (!ServiceAvailable)
			{
				return;
			}

			_client.SetOption(data.FeatureType, data.FeatureProperty, data.Data, SettingsAccessType.App)
				.ContinueWith(t => GetOptions(data.FeatureType));
		}

		void GetOptions(FeatureType type)
		{
			if (!ServiceAvailable)
			{
				return;
			}

			_hupListener.Reset();

			// The catch only sees exceptions thrown while starting the request. Faults of the task
			// itself are handled inside the continuation.
			try
			{
				_client.GetOptions(type, SettingsAccessType.App)
					.ContinueWith(t =>
					{
						if (t.Exception != null)
						{
							foreach (var x in t.Exception.InnerExceptions)
							{
								// Only an exception whose type is exactly ErrorException with
								// ModuleNotFound marks the service unavailable. Any other fault is
								// ignored and leaves the models unchanged.
								if (x.GetType().Equals(typeof(ErrorException)) && ((ErrorException)x).errorType == ErrorType.ModuleNotFound)
								{
									ServiceAvailable = false;
									return;
								}
							}
						}
						else
						{
							UpdateOptions(type, t.Result);
						}
					});
			}
			catch (Exception e)
			{
				_logger.Log(SeltezaDebugLogger.ExceptionMessageFormatter(e), Category.Exception, Priority.High);
			}
		}

		/// <summary>
		/// The reply's runtime type picks the branch, and the type argument is used only for the
		/// closing notice. That notice is published even when no branch matched.
		/// </summary>
		void UpdateOptions(FeatureType type, FeatureSetting settings)
		{
			if (settings is LockFeatures)
			{
				LockFeatures.UpdateData((LockFeatures)settings);
			}
			else if (settings is WakeFeatures)
			{
				WakeFeatures.UpdateData((WakeFeatures)settings);
			}
			else if (settings is NoLockOnPresenceFeatures)
			{
				NoLockOnPresenceFeatures.UpdateData((NoLockOnPresenceFeatures)settings);
			}
			else if (settings is AppFeatures)
			{
				_appFeatures = (AppFeatures)settings;
				ApplicationFeatureData.ApplyAppSettings(_events, (AppFeatures)settings);
			}

			_events.GetEvent<UserPresenceSettingUpdatedEvent>().Publish(type);
		}

	}
}
