/*
 * Prism pub-sub event whose payload is a WPF Brush handed to subscribers.
 */
using Prism.Events;
using System.Windows.Media;

namespace Infrastructure.Events
{
    public class VideoOperationEvent : PubSubEvent<Brush>
    {
    }
}
