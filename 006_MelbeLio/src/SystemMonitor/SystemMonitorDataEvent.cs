using System;
using MelbeLio.SystemMonitorService;
using Prism.Events;

namespace MelbeLio.SystemMonitor
{
	/// <summary>
	/// Event fired by System Monitor Service Handler
	/// </summary>
	public class SystemMonitorDataEvent : PubSubEvent<Tuple<FanSpeed[], SystemMonitorData>>
	{
	}
}
