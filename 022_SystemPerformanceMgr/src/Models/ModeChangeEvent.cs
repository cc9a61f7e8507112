/*
 * Declares a Prism publish/subscribe event that carries an integer payload.
 */
using Prism.Events;

namespace SystemPerformanceMgr.Models
{
    public class ModeChangeEvent : PubSubEvent<int>
    {
    }
}
