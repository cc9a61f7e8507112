using Prism.Events;

namespace SystemPerformanceMgr.Models.Events
{
    /// <summary>
    /// Indicate fan mode has changed.
    /// </summary>
    class FanModeChangedEvent : PubSubEvent
    {

    }
}
