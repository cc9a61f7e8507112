/*
 * Payload-less Prism event; publishing notifies subscribers without passing any data.
 */
using Prism.Events;

namespace MobileKeyboardLedMgr.Events
{
    public class KeyboardStatusUpdateEvent : PubSubEvent
    {
    }
}
