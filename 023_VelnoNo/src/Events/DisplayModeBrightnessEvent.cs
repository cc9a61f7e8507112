/*
 * Prism event carrying a brightness integer and acdc flag as a tuple.
 */
using Prism.Events;
using VelnoNo.NorrevanService;

namespace VelnoNo.Events
{
    public class DisplayModeBrightnessEvent : PubSubEvent<(int Brightness, bool acdc)> { }
}
