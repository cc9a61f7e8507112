/*
 * Prism pub/sub event carrying one KeyColorData through the event aggregator.
 */
using MobileKeyboardLedMgr.Models.Profiles;
using Prism.Events;

namespace MobileKeyboardLedMgr.Events
{
    public class CustomKeyColorChangeEvent : PubSubEvent<KeyColorData>
    {
    }
}
