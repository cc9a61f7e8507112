/*
 * Prism pub-sub event that hands a FeatureSettings object to its subscribers.
 */
using Infrastructure.Models;
using Prism.Events;

namespace Infrastructure.Events
{
    public class ApplyFeatureSettingsEvent : PubSubEvent<FeatureSettings>
    {
    }
}
