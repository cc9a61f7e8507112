/*
 * Internal Prism event passing a ColorPickerColors payload from publisher to subscribers.
 */
using MobileKeyboardLedMgr.Models.Profiles;
using Prism.Events;

namespace MobileKeyboardLedMgr.Events
{
    internal class UpdateColorFromColorPickerEvent : PubSubEvent<ColorPickerColors>
    {
    }
}
