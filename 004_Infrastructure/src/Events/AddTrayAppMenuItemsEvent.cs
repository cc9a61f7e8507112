/*
 * Prism pub-sub event whose payload maps string keys to EventHandler delegates.
 */
using Prism.Events;
using System;
using System.Collections.Generic;

namespace Infrastructure.Events
{
    public class AddTrayAppMenuItemsEvent : PubSubEvent<Dictionary<string, EventHandler>>
    {
    }
}
