/*
 * Prism event carrying AC and DC brightness, filtered by the callback handler.
 */
using Prism.Events;

namespace VelnoNo.Events
{
    public class KeyboardBrightnessEvent : PubSubEvent<(int Ac, int Dc)> { }
}
