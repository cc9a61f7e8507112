using PeripheralSettingsMgr.Models.DisplayModes;
using Prism.Events;

namespace PeripheralSettingsMgr.Events
{
    /// <summary>
    /// Raised once the monitors have been found and queried; the payload holds them.
    /// </summary>
    public class MonitorStatusQueryCompleteEvent : PubSubEvent<MonitorGroup>
    {
    }
}
