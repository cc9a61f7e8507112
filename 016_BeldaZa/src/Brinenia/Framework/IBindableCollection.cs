using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace Brinenia.Framework
{
    /// <summary>
    /// The untyped view of a BindableCollection: a property owner (Count, CurrentItem...) that is
    /// also a list, registered by name on its own owner.
    /// </summary>
    internal interface IBindableCollection : IPropertyOwner, IList
    {
        IPropertyOwner Owner { get; }
        Type ItemType { get; }
        object ItemDefaultValue { get; }
        object DeclaredItemDefaultValue { get; }
        bool ItemIsModel { get; }
        /// <summary>
        /// The item a notification is about; set only while item handlers run.
        /// </summary>
        object Item { get; }
        object CurrentItem { get; set; }
        IBindableProperty CurrentItemProperty { get; }
        IBindableProperty CurrentItemIndexProperty { get; }

        string GetName(IPropertyOwner Model);
        BindablePropertyFlags GetBindableFlags(IPropertyOwner Model);
        void SetBindableFlags(IPropertyOwner Model, BindablePropertyFlags BindableFlags);

        void AddItemAdded(CollectionHandler<IBindableCollection> Handler, object Parameter, bool InvokeCallback);
        void RemoveItemAdded(CollectionHandler<IBindableCollection> Handler, object Parameter, bool InvokeCallback);
        void AddItemRemoved(CollectionHandler<IBindableCollection> Handler, object Parameter, bool InvokeCallback);
        void RemoveItemRemoved(CollectionHandler<IBindableCollection> Handler, object Parameter, bool InvokeCallback);
        void AddItemMoved(CollectionHandler<IBindableCollection> Handler, object Parameter);
        void RemoveItemMoved(CollectionHandler<IBindableCollection> Handler, object Parameter);
        event CollectionHandler<IBindableCollection> ItemAdded;
        event CollectionHandler<IBindableCollection> ItemRemoved;
        event CollectionHandler<IBindableCollection> ItemMoved;

        int AddReset(BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter);
        void RemoveReset(BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, object Parameter);
        int AddSet(BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter);
        void RemoveSet(BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, object Parameter);
    }

    /// <summary>
    /// The typed view of a BindableCollection. Count and the indexer are restated so they are not
    /// ambiguous between the untyped and the typed list interfaces.
    /// </summary>
    internal interface IBindableCollectionT<TItem> : IBindableCollection, IList<TItem>, IReadOnlyList<TItem>
    {
        new int Count { get; }
        new TItem this[int index] { get; set; }
    }

    /// <summary>
    /// An item that knows the collection it is in and its index there; BindableCollection keeps
    /// both up to date as the item is added, moved and removed.
    /// </summary>
    internal interface IBindableCollectionItem
    {
        IBindableCollection Collection { get; set; }
        int Index { get; set; }
    }

    /// <summary>
    /// What the debugger shows for a BindableCollection: its items.
    /// </summary>
    internal sealed class BindableCollectionDebugView<TCollectionOwner, TItem> where TCollectionOwner : class, IPropertyOwner
    {
        private readonly BindableCollection<TCollectionOwner, TItem> Collection;

        public BindableCollectionDebugView(BindableCollection<TCollectionOwner, TItem> Collection)
        {
            this.Collection = Collection;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        public TItem[] Items
        {
            get
            {
                var Items = new TItem[Collection.Count];
                Collection.CopyTo(Items, 0);
                return Items;
            }
        }
    }
}
