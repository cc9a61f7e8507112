using System;
using MelbeLio.SystemMonitorService;
using Prism.Events;

namespace MelbeLio.SystemMonitor
{
	/// <summary>
	/// Callback handler for the System Monitor service
	/// </summary>
	public class SystemMonitorServiceCallbackHandler : ISystemMonitorServiceContractCallback
	{
		private IEventAggregator _events;

		/// <summary>
		/// Constructor
		/// </summary>
		public SystemMonitorServiceCallbackHandler(IEventAggregator events)
		{
			_events = events;
		}

		/// <summary>
		/// Callback for system monitor service received event
		/// </summary>
		/// <param name="FanData"></param>
		/// <param name="SystemData"></param>
		public void SystemMonitorDataCallback(FanSpeed[] FanData, SystemMonitorData SystemData)
		{
			// Publishes on whatever thread WCF delivers the callback on, so subscribers that need
			// the UI thread choose it with ThreadOption. Both arguments pass through unchecked.
			_events.GetEvent<SystemMonitorDataEvent>().Publish(new Tuple<FanSpeed[], SystemMonitorData>(FanData, SystemData));
		}
	}
}
