using MelbeLio.PerformanceTuningService;
using Prism.Events;

namespace MelbeLio.Events
{
	/// <summary>
	/// Event fired by for switching CPU modes
	/// </summary>
	public class SwitchCpuModesEvent : PubSubEvent<PowerProfile>
	{
	}
}
