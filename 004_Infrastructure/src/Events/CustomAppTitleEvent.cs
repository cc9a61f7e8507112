/*
 * Prism pub-sub event that passes one boolean flag to its subscribers.
 */
using Prism.Events;

namespace Infrastructure.Events
{
    public class CustomAppTitleEvent : PubSubEvent<bool>
    {
    }
}
