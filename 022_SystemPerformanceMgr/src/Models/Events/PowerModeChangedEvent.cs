using Prism.Events;

namespace SystemPerformanceMgr.Models.Events
{
    /// <summary>
    /// Indicate power mode has changed.
    /// </summary>
    class PowerModeChangedEvent : PubSubEvent
    {

    }
}
