/*
 * Internal Prism event with no payload; subscribers get the notification without data.
 */
using Prism.Events;

namespace MobileKeyboardLedMgr.Events
{
    internal class UpdateSelectedColorsEvent : PubSubEvent
    {
    }
}
