/*
 * Prism event with no payload; subscribers receive only the signal.
 */
using Prism.Events;

namespace MobileKeyboardLedMgr.Events
{
    public class EnableSaveEvent : PubSubEvent
    {
    }
}
