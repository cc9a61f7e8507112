/*
 * Payloadless Prism event; subscribers get the notification and nothing else.
 */
using Prism.Events;

namespace Infrastructure.Events
{
    public class NavigateToHomeEvent : PubSubEvent
    {
    }
}
