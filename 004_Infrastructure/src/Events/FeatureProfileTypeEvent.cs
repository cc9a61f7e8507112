/*
 * Prism pub-sub event whose payload is a System.Type, not an instance.
 */
using Prism.Events;
using System;

namespace Infrastructure.Events
{
    public class FeatureProfileTypeEvent : PubSubEvent<Type>
    {
    }
}
