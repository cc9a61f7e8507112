/*
 * Prism event whose payload pairs each integer with a list of strings.
 */
using Prism.Events;
using System;
using System.Collections.Generic;

namespace FeatureMgr.Events
{
    public class ContentRegionsEvent : PubSubEvent<List<Tuple<int, List<string>>>>
    { }
}
