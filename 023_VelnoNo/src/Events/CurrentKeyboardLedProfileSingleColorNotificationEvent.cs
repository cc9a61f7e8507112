/*
 * Prism event carrying the KeyboardLedProfileSingleColor forwarded by the callback handler.
 */
using Prism.Events;
using VelnoNo.NorrevanService;

namespace VelnoNo.Events
{
    public class CurrentKeyboardLedProfileSingleColorNotificationEvent : PubSubEvent<KeyboardLedProfileSingleColor> { }
}
