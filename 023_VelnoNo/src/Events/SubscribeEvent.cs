/*
 * Prism bool event; NorrevanClient subscribes monitoring on true, stops it on false.
 */
using Prism.Events;

namespace VelnoNo.Events
{
    public class SubscribeEvent : PubSubEvent<bool> { }
}
