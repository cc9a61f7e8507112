/*
 * Prism bool event; each published value overwrites the tray profiles' OSD flag.
 */
using Prism.Events;

namespace VelnoNo.Events
{
    public class OsdEnabledEvent : PubSubEvent<bool>
    {
    }
}
