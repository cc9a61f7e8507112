/*
 * Prism event without payload; subscribers only learn that it fired.
 */
using Prism.Events;

namespace VelnoNo.Events
{
    public class OsdStatusEvent : PubSubEvent { }
}
