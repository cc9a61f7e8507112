using MelbeLio.SystemMonitorService;
using System.ServiceModel;

namespace MelbeLio.Proxy
{
	/// <summary>
	/// Proxy class for calling the system monitor service
	/// </summary>
	public class SystemMonitorServiceProxy : ClientBase<ISystemMonitorServiceContract>
	{
		/// <summary>
		/// Subscribe to receive System Monitor data
		/// </summary>
		public void Subscribe()
		{
			// The endpoint comes from configuration. Service exceptions reach the caller
			// unchanged.
			Channel.Subscribe();
		}
	}
}
