/*
 * Prism pub/sub event whose payload is a ClientState value.
 */
using Prism.Events;
using Infrastructure.Models;

namespace SystemMonitorMgr.Events
{
    public class SysMonConnectionEvent : PubSubEvent<ClientState>
    {
    }
}
