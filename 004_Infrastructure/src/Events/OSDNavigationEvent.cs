/*
 * Prism event carrying an OSDRequest, which names the display's setting to open.
 */
using Infrastructure.Models.OSD;
using Prism.Events;

namespace Infrastructure.Events
{
    public class OSDNavigationEvent : PubSubEvent<OSDRequest>
    {
    }
}
