using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Timers;
using MelbeLio.SystemMonitorService;
using Prism.Events;

namespace MelbeLio.SystemMonitor
{
	/// <summary>
	/// System Monitor Client handler
	/// </summary>
	public class SystemMonitorClient
	{
		/// <summary>
		/// State update check interval in milliseconds
		/// </summary>
		private const int STATE_CHECK_INTERVAL = 5000;

		/// <summary>
		/// callback handler
		/// </summary>
		private readonly SystemMonitorServiceCallbackHandler _callbackHandler;

		/// <summary>
		/// Instance Context for callback handling, setup as duplex communication
		/// </summary>
		private InstanceContext _instanceContext;

		/// <summary>
		/// Holds the generated Client for System Monitor Service
		/// </summary>
		private SystemMonitorServiceContractClient _client;

		/// <summary>
		/// Client status check timer
		/// </summary>
		private Timer _timer;

		/// <summary>
		/// Exposes proxy client for subscription
		/// </summary>
		public SystemMonitorServiceContractClient Client => _client;

		/// <summary>
		/// Constructor
		/// </summary>
		public SystemMonitorClient(IEventAggregator events)
		{
			// setup callback handler pipeline
			_callbackHandler = new SystemMonitorServiceCallbackHandler(events);
			// The same callback handler is reused for every rebuilt client, so subscribers of
			// SystemMonitorDataEvent keep receiving data after a reconnect.
			_instanceContext = new InstanceContext(_callbackHandler);
			_client = new MelbeLio.SystemMonitorService.SystemMonitorServiceContractClient(_instanceContext);

			//check client subscription inital state
			Task.Run(() =>
			{
				// A fresh client is in the Created state, so this check rebuilds only if reading
				// the state throws. Subscribing the first client is left to users of Client.
				CheckStatus();
			}).ConfigureAwait(false);

			// System.Timers.Timer raises Elapsed on a thread-pool thread every 5000 ms. AutoReset
			// defaults to true.
			SetTimer();
		}

		/// <summary>
		/// Setup health check timer
		/// </summary>
		private void SetTimer()
		{
			_timer = new Timer
		        {
		            Interval = STATE_CHECK_INTERVAL
		        };
		    _timer.Elapsed += Monitor_Timer_Tick;
			_timer.Start();
		}

		/// <summary>
		/// Callback for check state monitor task
		/// </summary>
		private void Monitor_Timer_Tick(object sender, ElapsedEventArgs e)
		{
			// The check runs in a separate task, so the Elapsed handler returns at once and a slow
			// reconnect does not hold up the timer.
			Task.Run(() =>
			{
				CheckStatus();
			}).ConfigureAwait(false);
		}

		/// <summary>
		/// check communication channel state for any issues
		/// </summary>
		private void CheckStatus()
		{
			try
			{
				// A faulted or closed channel no longer delivers callbacks, so it is rebuilt and
				// subscribed again. Created and Opened states are left alone.
				if (_client.InnerChannel.State == CommunicationState.Faulted ||
					_client.InnerDuplexChannel.State == CommunicationState.Faulted ||
					_client.InnerChannel.State == CommunicationState.Closed ||
					_client.InnerDuplexChannel.State == CommunicationState.Closed)
				{
					// close communication channel
					_client.Abort();

					// create new client
					_instanceContext = new InstanceContext(_callbackHandler);
					// After this, Client returns the new instance. Code holding an earlier Client
					// reference keeps the aborted one.
					_client = new MelbeLio.SystemMonitorService.SystemMonitorServiceContractClient(_instanceContext);

					//check client subscription
					_client.Subscribe();
				}
			}
			catch (Exception)
			{
				//If exception ocuurs creat new client and subscribe
				_instanceContext = new InstanceContext(_callbackHandler);
				// This Subscribe is not inside a try. If the service is still down, the exception
				// ends this task, and the next tick checks again.
				_client = new MelbeLio.SystemMonitorService.SystemMonitorServiceContractClient(_instanceContext);

				//check client subscription
				_client.Subscribe();
			}
		}
	}
}
