/*
 * Prism pub-sub event without payload; publishing just invokes each subscriber.
 */
using Prism.Events;

namespace Infrastructure.Events
{
    public class NavigateToProfilesView : PubSubEvent
    {
    }
}
