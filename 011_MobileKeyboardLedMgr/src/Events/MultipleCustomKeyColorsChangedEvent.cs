/*
 * Internal Prism event that delivers a whole List<KeyColorData> in one publish.
 */
using System.Collections.Generic;
using MobileKeyboardLedMgr.Models.Profiles;
using Prism.Events;

namespace MobileKeyboardLedMgr.Events
{
    internal class MultipleCustomKeyColorsChangedEvent : PubSubEvent<List<KeyColorData>>
    {
    }
}
