/*
 * Payloadless Prism event; subscribers are only told that it happened.
 */
using Prism.Events;

namespace Infrastructure.Events
{
    public class NoServiceInstalledEvent : PubSubEvent
    {
    }
}
