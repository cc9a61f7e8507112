/*
 * Prism event with the bool the PassiveCoolingMode callback calls Disabled.
 */
using Prism.Events;

namespace VelnoNo.Events
{
    public class PassiveCoolingEvent : PubSubEvent<bool> { }
}
