/*
 * Prism event carrying an OsdType and integer status as a pair.
 */
using Prism.Events;
using System.Collections.Generic;
using VelnoNo.NorrevanService;

namespace VelnoNo.Events
{
    public class OsdNotificationEvent : PubSubEvent<KeyValuePair<OsdType, int>> { }
}
