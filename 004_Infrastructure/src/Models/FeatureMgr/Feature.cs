/*
 * Plain data holder for one feature: its type, the interface types that can drive it, a priority
 * level and an index, as filled by FeatureClient.
 */
using System.Collections.Generic;

namespace Infrastructure.Models.FeatureMgr
{
    public class Feature
    {
        public FeatureType Type { get; set; }

        public List<FeatureInterfaceType> SupportedInterfaces { get; set; }

        public int PriorityLevel { get; set; }

        public int Index { get; set; }

        public Feature() { }
        /// <summary>
        /// Keeps the given interfaces list itself rather than a copy, so later changes to that list
        /// show up in SupportedInterfaces.
        /// </summary>
        public Feature(FeatureType type, List<FeatureInterfaceType> interfaces, int priority, int index)
        {
            Type = type;
            SupportedInterfaces = interfaces;
            PriorityLevel = priority;
            Index = index;
        }
    }
}
