using MelbeLio.NucLedService;
using System.ServiceModel;

namespace MelbeLio.Proxy
{
	/// <summary>
	/// Proxy class for calling the nuc led set
	/// </summary>
	public class NucLedServiceProxy : ClientBase<INucLedServiceContract>
	{
		/// <summary>
		/// Actual IasService call to perform WMI command interface with EC. Requires firmware
		/// support.
		/// </summary>
		/// <param name="CommandName"></param>
		/// <param name="Parameters"></param>
		/// <returns></returns>
		public byte[] Wmi(string CommandName, byte[] Parameters)
		{
			// Unlike NucLedManager.Wmi, failures propagate from here rather than becoming an empty
			// array.
			return Channel.LedCommand(CommandName, Parameters);
		}
	}
}
