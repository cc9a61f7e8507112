/*
 * Publishes the feature list; IntelligentCollabMgrModule subscribes to place its tile.
 */
using Infrastructure.Models.FeatureMgr;
using Prism.Events;
using System.Collections.Generic;

namespace Infrastructure.Events
{
    public class FeaturesEvent : PubSubEvent<List<Feature>>
    {
    }
}
