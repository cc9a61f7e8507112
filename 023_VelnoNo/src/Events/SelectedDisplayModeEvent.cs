/*
 * Prism event carrying the DisplayMode a callback reports as current.
 */
using Prism.Events;
using VelnoNo.NorrevanService;

namespace VelnoNo.Events
{
    public class SelectedDisplayModeEvent : PubSubEvent<DisplayMode> { }
}
