#pragma warning disable 67

namespace Brinenia.Framework
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics;
    using System.Reflection;

    [DebuggerTypeProxy(typeof(BindableCollectionDebugView<,>))]
    [DebuggerDisplay("Count = {Count}")]
    [Brinenia.Framework.Android.Runtime.Preserve(AllMembers = true)]
    [Brinenia.Framework.My.Foundation.Preserve(AllMembers = true)]
    internal partial class BindableCollection<TCollectionOwner, TItem> : PropertyOwnerBase, IBindableCollectionT<TItem>, IBindableCollection, IPropertyOwner,
                System.Collections.IList, INotifyCollectionChanged, IList<TItem>, IReadOnlyList<TItem>
                where TCollectionOwner : class, IPropertyOwner
    {
        #region Fields
        /// <summary>
        /// Starting length of the backing array; Insert doubles the length from here as needed, so
        /// capacities run 8, 16, 32 and so on.
        /// </summary>
        private const int MinReservedSize = 8;
        /// <summary>
        /// One wrapper over this instance, created in the constructor and assigned to Items after
        /// every item change, so readers of Items get a fixed object that reads the live array.
        /// </summary>
        private ReadOnlyItems readOnlyItems;
        /// <summary>
        /// Storage for the added, removed and moved callbacks; each CallbackList below is handed to
        /// it by ref, and the int handles it returns index its Structs array.
        /// </summary>
        protected CollectionHandlerPool<BindableCollection<TCollectionOwner, TItem>> CollectionHandlerPool;
        public string Name;
        public BindablePropertyFlags Flags;
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        private CallbackList ItemAddedHandlers;
        private CallbackList ItemRemovedHandlers;
        private CallbackList ItemMovedHandlers;
        /// <summary>
        /// True only while DeserializeFromXmlElement runs; Insert reads it so that loading elements
        /// does not pick a current item before the stored CurrentItemIndex is read.
        /// </summary>
        protected bool Deserializing;
        /// <summary>
        /// Backing store; only the first Count slots hold items, and the length is usually larger
        /// than Count.
        /// </summary>
        private TItem[] items = new TItem[MinReservedSize];
        #endregion

        #region Properties
        /// <summary>
        /// Static, so one value is shared by every instance of the same closed generic type.
        /// </summary>
        public static object DeclaredItemDefaultValueObj;
        private object _ItemDefaultValue;

        /// <summary>
        /// No locking support: IsSynchronized is false and SyncRoot is null, so callers cannot lock
        /// on the collection through ICollection.SyncRoot.
        /// </summary>
        public bool IsSynchronized
        {
            get { return false; }
        }
        public object SyncRoot
        {
            get { return null; }
        }
        object IBindableCollection.DeclaredItemDefaultValue
        {
            get { return DeclaredItemDefaultValueObj; }
        }
        IBindableProperty IBindableCollection.CurrentItemProperty
        {
            get { return CurrentItemProperty; }
        }
        IBindableProperty IBindableCollection.CurrentItemIndexProperty
        {
            get { return CurrentItemIndexProperty; }
        }
        /// <summary>
        /// Holds the element being reported while an added, removed or moved notification runs and
        /// during listener replay, and default(TItem) at all other times. Handlers such as
        /// ObjectBindableCollection_ItemAdded read it here because the callback signature does not
        /// carry the item.
        /// </summary>
        public TItem Item { get; private set; }
        object IBindableCollection.Item
        {
            get { return Item; }
        }
        public TCollectionOwner Owner { get; private set; }
        IPropertyOwner IBindableCollection.Owner
        {
            get { return Owner; }
        }
        IBindableProperty IPropertyOwner.IsModifiedProperty
        {
            get { return PropertyOwnerBase.IsModifiedProperty; }
        }
        public Type ItemType
        {
            get { return typeof(TItem); }
        }
        /// <summary>
        /// null for reference types, otherwise a boxed default made with Activator.CreateInstance,
        /// such as 0 for int or false for bool.
        /// </summary>
        public object ItemDefaultValue
        {
            get { return _ItemDefaultValue; }
        }
        /// <summary>
        /// True when TItem can be assigned to IPropertyOwner; the constructor wires IsModified
        /// tracking only in that case, which is what lets the tracking handlers cast items to
        /// IPropertyOwner.
        /// </summary>
        public bool ItemIsModel { get; private set; }
        object IBindableCollection.CurrentItem
        {
            get { return CurrentItem; }
            // A value of another type throws InvalidCastException, and null throws when TItem is a
            // value type because a null object cannot be unboxed.
            set { CurrentItem = (TItem)value; }
        }
        /// <summary>
        /// When true, Insert makes index 0 current as soon as the selection is empty, and _RemoveAt
        /// moves the selection to the previous slot when the current item is removed instead of
        /// clearing it.
        /// </summary>
        public bool AutoSetCurrentItem { get; set; } = true;

        TItem IList<TItem>.this[int index]
        {
            get { return this[index]; }
            set { this[index] = value; }
        }
        TItem IReadOnlyList<TItem>.this[int index]
        {
            get { return this[index]; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Parameterless form used by CreateInstance; it leaves Name, Owner and the handler pool
        /// unset.
        /// </summary>
        public BindableCollection()
        {
        }
        /// <summary>
        /// Registers the collection with Owner under Name, so Owner must not be null. The item
        /// default value and ItemIsModel are derived from TItem by reflection. IsModified tracking
        /// is wired only when XmlSerializeIgnore is absent and items are models.
        /// </summary>
        public BindableCollection(Type OwnerType, string Name, TCollectionOwner Owner, BindablePropertyFlags Flags, bool AutoSetCurrentItem = true)
        {
            this.Name = Name;
            this.Owner = Owner;
            this.Flags = Flags;
            this.AutoSetCurrentItem = AutoSetCurrentItem;
            this.CollectionHandlerPool = new CollectionHandlerPool<BindableCollection<TCollectionOwner, TItem>>();
            this.Owner.AddBindable(this.Name, this);
            _ItemDefaultValue = !typeof(TItem).GetTypeInfo().IsValueType ? null : Activator.CreateInstance(typeof(TItem));
            ItemIsModel = typeof(IPropertyOwner).GetTypeInfo().IsAssignableFrom(typeof(TItem).GetTypeInfo());
            readOnlyItems = new ReadOnlyItems(this);
            if((this.Flags & BindablePropertyFlags.XmlSerializeIgnore) != BindablePropertyFlags.XmlSerializeIgnore && ItemIsModel)
            {
                // The added handler is registered with replay on, so any item already present gets
                // its IsModified listener; the removed and moved handlers have nothing to replay.
                AddItemRemoved(_ObjectBindableCollection_ItemRemoved, null, false);
                AddItemAdded(_ObjectBindableCollection_ItemAdded, null, true);
                AddItemMoved(_ObjectBindableCollection_ItemMoved, null, false);
                // Registered with InvokeCallback true, so IsModified_Changed is also called once
                // right away with the current flag.
                _IsModified.AddChanged<IPropertyOwner>(this, _IsModified_Changed, this, true, CallbackAddPosition.Last);
            }
        }
        public virtual void Dispose()
        {
        }
        public override IPropertyOwner CreateInstance()
        {
            return new BindableCollection<TCollectionOwner, TItem>();
        }
        #endregion

        #region IsModified Tracking
        /// <summary>
        /// Runs when the collection's own IsModified changes; Parameter carries the collection.
        /// When the flag has become false it sets every item's IsModified to false, so resetting
        /// the collection resets its models too. Becoming true changes nothing on the items.
        /// </summary>
        private static void IsModified_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
            if(!This.IsModified)
            {
                // The cast of each item to IPropertyOwner relies on this handler being registered
                // only when ItemIsModel is true.
                foreach(TItem item in This)
                {
                    var model = (IPropertyOwner)item;
                    model._IsModified.SetValue(model, false);
                }
            }
        }
        /// <summary>
        /// Called after an item leaves: detaches the listener that
        /// ObjectBindableCollection_ItemAdded attached, passing the same delegate and parameter so
        /// the pool can find it, then marks the collection modified.
        /// </summary>
        private static void ObjectBindableCollection_ItemRemoved(BindableCollection<TCollectionOwner, TItem> This, int Index, int OldIndex, object Parameter, CollectionHandlerCallReason CallReason)
        {
            var model = (IPropertyOwner)This.Item;
            model._IsModified.RemoveChanged<IPropertyOwner>(model, _ObjectItem_IsModifiedChanged, This, false);
            This.IsModified = true;
        }
        /// <summary>
        /// Attaches a listener to the new item's IsModified with the collection as parameter, so
        /// later edits of the item reach ObjectItem_IsModifiedChanged, and marks the collection
        /// modified. It also runs once per present item when replayed on registration.
        /// </summary>
        private static void ObjectBindableCollection_ItemAdded(BindableCollection<TCollectionOwner, TItem> This, int Index, int OldIndex, object Parameter, CollectionHandlerCallReason CallReason)
        {
            var model = (IPropertyOwner)This.Item;
            model._IsModified.AddChanged<IPropertyOwner>(model, _ObjectItem_IsModifiedChanged, This, true, CallbackAddPosition.Last);
            This.IsModified = true;
        }
        /// <summary>
        /// A move changes only the order, yet it still marks the collection modified.
        /// </summary>
        private static void ObjectBindableCollection_ItemMoved(BindableCollection<TCollectionOwner, TItem> This, int Index, int OldIndex, object _This, CollectionHandlerCallReason CallReason)
        {
            This.IsModified = true;
        }
        /// <summary>
        /// Owner here is the item whose IsModified changed, and _This is the collection passed when
        /// the listener was attached.
        /// </summary>
        private static void ObjectItem_IsModifiedChanged(IPropertyOwner Owner, IBindableProperty Property, object _This, PropertyHandlerCallReason CallReason)
        {
            var This = (BindableCollection<TCollectionOwner, TItem>)_This;
            // Only a true value travels upward, so clearing the items does not mark the
            // collection again. Goes through SetValue so the collection's own IsModified
            // listeners run.
            if(Owner._IsModified.Value)
                This._IsModified.SetValue(This, true);
        }
        #endregion

        #region Item Notifications
        /// <summary>
        /// Runs Action on Item before trying to remove it, whether or not Item is present, and
        /// returns Remove's result.
        /// </summary>
        public bool Remove(TItem Item, Action<TItem> Action)
        {
            Action(Item);
            return Remove(Item);
        }
        /// <summary>
        /// Runs after the item is stored and Count has been raised. An IBindableCollectionItem
        /// learns its collection and index before any handler runs, so handlers already see it
        /// linked.
        /// </summary>
        protected virtual void OnItemAdded(int Index, TItem Item)
        {
            var collectionItem = Item as IBindableCollectionItem;
            if(collectionItem != null)
            {
                collectionItem.Collection = this;
                collectionItem.Index = Index;
            }
            // ItemsProperty compares values by reference, so the detour through null is what lets
            // reassigning the one shared readOnlyItems wrapper differ from the stored value and
            // reach Items listeners.
            Items = null;
            Items = readOnlyItems;
            this.Item = Item;
            // The list's walk cursor is reset to its first handle; a first handle of 0 means no
            // callbacks are registered, so Notify is skipped. Both index arguments are the insert
            // position.
            ItemAddedHandlers.CurrentCallbackHandle = ItemAddedHandlers.FirstCallbackHandle;
            if(ItemAddedHandlers.CurrentCallbackHandle != 0)
            {
                this.CollectionHandlerPool.Notify(ref ItemAddedHandlers, this, Index, Index, CollectionHandlerCallReason.ItemAdded);
            }
            // Reset so that Item holds a value only while a notification is running.
            this.Item = default(TItem);
        }
        /// <summary>
        /// Runs after the item has left the array and Count has dropped. Handlers run first, while
        /// the item is still undisposed and still linked to this collection; only afterwards is it
        /// disposed and unlinked.
        /// </summary>
        protected virtual void OnItemRemoved(int Index, TItem Item)
        {
            Items = null;
            Items = readOnlyItems;
            this.Item = Item;
            ItemRemovedHandlers.CurrentCallbackHandle = ItemRemovedHandlers.FirstCallbackHandle;
            if(ItemRemovedHandlers.CurrentCallbackHandle != 0)
            {
                this.CollectionHandlerPool.Notify(ref ItemRemovedHandlers, this, Index, Index, CollectionHandlerCallReason.ItemRemoved);
            }
            this.Item = default(TItem);
            // Disposal happens only when the collection's Dispose flag is set and the item
            // implements IDisposable; other items are left as they are.
            if((Flags & BindablePropertyFlags.Dispose) == BindablePropertyFlags.Dispose && Item is IDisposable)
            {
                ((IDisposable)Item).Dispose();
            }
            // Unlinking last gives the item Index -1 and no Collection once it is out.
            var collectionItem = Item as IBindableCollectionItem;
            if(collectionItem != null)
            {
                collectionItem.Index = -1;
                collectionItem.Collection = null;
            }
        }
        /// <summary>
        /// Index is the new position and OldIndex the old one; only the moved element's Index is
        /// written here, and MoveItem calls this once per move.
        /// </summary>
        protected virtual void OnItemMoved(int Index, int OldIndex, TItem Item)
        {
            var collectionItem = Item as IBindableCollectionItem;
            if(collectionItem != null)
            {
                collectionItem.Index = Index;
            }
            Items = null;
            Items = readOnlyItems;
            this.Item = Item;
            ItemMovedHandlers.CurrentCallbackHandle = ItemMovedHandlers.FirstCallbackHandle;
            if(ItemMovedHandlers.CurrentCallbackHandle != 0)
            {
                this.CollectionHandlerPool.Notify(ref ItemMovedHandlers, this, Index, OldIndex, CollectionHandlerCallReason.ItemMoved);
            }
            this.Item = default(TItem);
        }
        #endregion

        #region Item Listeners
        /// <summary>
        /// Appends the handler and, when InvokeCallback is true, calls it once per present item in
        /// index order with reason AddListener and Item set to that element. Returns the handle
        /// that RemoveItemAdded(int) takes.
        /// </summary>
        public int AddItemAdded(CollectionHandler<BindableCollection<TCollectionOwner, TItem>> Handler, object Parameter = null, bool InvokeCallback = true)
        {
            int callbackHandle = this.CollectionHandlerPool.Add(ref ItemAddedHandlers, Handler, Parameter, CallbackAddPosition.Last);
            if(InvokeCallback)
            {
                for(int i = 0; i < Count; ++i)
                {
                    Item = this[i];
                    Handler(this, i, i, Parameter, CollectionHandlerCallReason.AddListener);
                }
                Item = default(TItem);
            }
            return callbackHandle;
        }
        /// <summary>
        /// Finds the handle by handler and parameter and removes it; InvokeCallback is not used, so
        /// no removal replay happens here.
        /// </summary>
        public void RemoveItemAdded(CollectionHandler<BindableCollection<TCollectionOwner, TItem>> Handler, object Parameter = null, bool InvokeCallback = false)
        {
            int callbackHandle = this.CollectionHandlerPool.FindCallback(ref ItemAddedHandlers, Handler, Parameter);
            this.CollectionHandlerPool.Remove(ref ItemAddedHandlers, callbackHandle);
        }
        /// <summary>
        /// A handle of 0 is taken to mean none and is ignored.
        /// </summary>
        public void RemoveItemAdded(int CallbackHandle, object Parameter = null, bool InvokeCallback = false)
        {
            if(CallbackHandle != 0)
            {
                this.CollectionHandlerPool.Remove(ref ItemAddedHandlers, CallbackHandle);
            }
        }
        /// <summary>
        /// InvokeCallback is not used on add; removal listeners are replayed on unsubscribe
        /// instead.
        /// </summary>
        public int AddItemRemoved(CollectionHandler<BindableCollection<TCollectionOwner, TItem>> Handler, object Parameter = null, bool InvokeCallback = false)
        {
            return this.CollectionHandlerPool.Add(ref ItemRemovedHandlers, Handler, Parameter, CallbackAddPosition.Last);
        }
        public void RemoveItemRemoved(CollectionHandler<BindableCollection<TCollectionOwner, TItem>> Handler, object Parameter = null, bool InvokeCallback = true)
        {
            int callbackHandle = this.CollectionHandlerPool.FindCallback(ref ItemRemovedHandlers, Handler, Parameter);
            RemoveItemRemoved(callbackHandle, Parameter, InvokeCallback);
        }
        /// <summary>
        /// The handler is read from the pool before Remove releases its slot. With InvokeCallback
        /// it is then called for each item from last to first with reason RemoveListener, the
        /// mirror of the forward replay in AddItemAdded; a handle of 0 does nothing.
        /// </summary>
        public void RemoveItemRemoved(int CallbackHandle, object Parameter = null, bool InvokeCallback = true)
        {
            if(CallbackHandle != 0)
            {
                var handler = this.CollectionHandlerPool.Structs[CallbackHandle].Handler;
                this.CollectionHandlerPool.Remove(ref ItemRemovedHandlers, CallbackHandle);
                if(InvokeCallback)
                {
                    for(int i = Count - 1; i >= 0; --i)
                    {
                        Item = this[i];
                        handler(this, i, i, Parameter, CollectionHandlerCallReason.RemoveListener);
                    }
                    Item = default(TItem);
                }
            }
        }
        /// <summary>
        /// Move listeners are never replayed, on add or on remove.
        /// </summary>
        public int AddItemMoved(CollectionHandler<BindableCollection<TCollectionOwner, TItem>> Handler, object Parameter = null, bool InvokeCallback = false)
        {
            return this.CollectionHandlerPool.Add(ref ItemMovedHandlers, Handler, Parameter, CallbackAddPosition.Last);
        }
        public void RemoveItemMoved(CollectionHandler<BindableCollection<TCollectionOwner, TItem>> Handler, object Parameter = null, bool InvokeCallback = false)
        {
            int callbackHandle = this.CollectionHandlerPool.FindCallback(ref ItemMovedHandlers, Handler, Parameter);
            RemoveItemMoved(callbackHandle, Parameter, InvokeCallback);
        }
        public void RemoveItemMoved(int CallbackHandle, object Parameter = null, bool InvokeCallback = false)
        {
            if(CallbackHandle != 0)
            {
                this.CollectionHandlerPool.Remove(ref ItemMovedHandlers, CallbackHandle);
            }
        }

        /// <summary>
        /// Subscribing replays present items as additions, and unsubscribing from ItemRemoved
        /// replays them as removals, so an event subscriber sees every item both arrive and leave.
        /// </summary>
        public event CollectionHandler<BindableCollection<TCollectionOwner, TItem>> ItemAdded
        {
            add { AddItemAdded(value, null, true); }
            remove { RemoveItemAdded(value, null, false); }
        }
        public event CollectionHandler<BindableCollection<TCollectionOwner, TItem>> ItemRemoved
        {
            add { AddItemRemoved(value, null, false); }
            remove { RemoveItemRemoved(value, null, true); }
        }
        public event CollectionHandler<BindableCollection<TCollectionOwner, TItem>> ItemMoved
        {
            add { AddItemMoved(value, null, false); }
            remove { RemoveItemMoved(value, null, false); }
        }

        /// <summary>
        /// These explicit interface forms forward to the typed methods with the same arguments; the
        /// move versions never replay.
        /// </summary>
        void IBindableCollection.AddItemAdded(CollectionHandler<IBindableCollection> Handler, object Parameter, bool InvokeCallback)
        {
            AddItemAdded(Handler, Parameter, InvokeCallback);
        }
        void IBindableCollection.RemoveItemAdded(CollectionHandler<IBindableCollection> Handler, object Parameter, bool InvokeCallback)
        {
            RemoveItemAdded(Handler, Parameter, InvokeCallback);
        }
        void IBindableCollection.AddItemRemoved(CollectionHandler<IBindableCollection> Handler, object Parameter, bool InvokeCallback)
        {
            AddItemRemoved(Handler, Parameter, InvokeCallback);
        }
        void IBindableCollection.RemoveItemRemoved(CollectionHandler<IBindableCollection> Handler, object Parameter, bool InvokeCallback)
        {
            RemoveItemRemoved(Handler, Parameter, InvokeCallback);
        }
        void IBindableCollection.AddItemMoved(CollectionHandler<IBindableCollection> Handler, object Parameter)
        {
            AddItemMoved(Handler, Parameter, false);
        }
        void IBindableCollection.RemoveItemMoved(CollectionHandler<IBindableCollection> Handler, object Parameter)
        {
            RemoveItemMoved(Handler, Parameter, false);
        }
        event CollectionHandler<IBindableCollection> IBindableCollection.ItemAdded
        {
            add { AddItemAdded(value, null, true); }
            remove { RemoveItemAdded(value, null, false); }
        }
        event CollectionHandler<IBindableCollection> IBindableCollection.ItemRemoved
        {
            add { AddItemRemoved(value, null, false); }
            remove { RemoveItemRemoved(value, null, true); }
        }
        event CollectionHandler<IBindableCollection> IBindableCollection.ItemMoved
        {
            add { AddItemMoved(value, null, false); }
            remove { RemoveItemMoved(value, null, false); }
        }
        #endregion

        #region IBindableCollection
        /// <summary>
        /// Name and flags belong to the collection itself; the Model argument is not consulted.
        /// </summary>
        string IBindableCollection.GetName(IPropertyOwner Model)
        {
            return Name;
        }
        BindablePropertyFlags IBindableCollection.GetBindableFlags(IPropertyOwner Model)
        {
            return Flags;
        }
        /// <summary>
        /// Replaces all flags at once; flags read later, such as Dispose in OnItemRemoved, follow
        /// the new value.
        /// </summary>
        void IBindableCollection.SetBindableFlags(IPropertyOwner Model, BindablePropertyFlags BindableFlags)
        {
            Flags = BindableFlags;
        }

        public int AddCoercing<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, bool InvokeCallback = true, CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner
        {
            if(InvokeCallback)
            {
                Handler(Owner, null, Parameter, PropertyHandlerCallReason.AddListener);
            }
            return 12345;
        }
        public void RemoveCoercing<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, object Parameter = null, bool InvokeCallback = false) where TOwner : class, IPropertyOwner
        {
            if(InvokeCallback)
            {
                Handler(Owner, null, Parameter, PropertyHandlerCallReason.RemoveListener);
            }
        }
        public int AddChanging<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, bool InvokeCallback = true, CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner
        {
            if(InvokeCallback)
            {
                Handler(Owner, null, Parameter, PropertyHandlerCallReason.AddListener);
            }
            return 123456;
        }
        public void RemoveChanging<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, object Parameter = null, bool InvokeCallback = false) where TOwner : class, IPropertyOwner
        {
            if(InvokeCallback)
            {
                Handler(Owner, null, Parameter, PropertyHandlerCallReason.RemoveListener);
            }
        }
        public int AddChanged<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, bool InvokeCallback = true, CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner
        {
            if(InvokeCallback)
            {
                Handler(Owner, null, Parameter, PropertyHandlerCallReason.AddListener);
            }
            return 1234567;
        }
        public void RemoveChanged<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, object Parameter = null, bool InvokeCallback = false) where TOwner : class, IPropertyOwner
        {
            if(InvokeCallback)
            {
                Handler(Owner, null, Parameter, PropertyHandlerCallReason.RemoveListener);
            }
        }
        public int AddReset<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter) where TOwner : class, IPropertyOwner
        {
            return 123;
        }
        public void RemoveReset<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, object Parameter) where TOwner : class, IPropertyOwner
        {
            Handler(Owner, null, Parameter, PropertyHandlerCallReason.RemoveListener);
        }
        public int AddSet<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter) where TOwner : class, IPropertyOwner
        {
            Handler(Owner, null, Parameter, PropertyHandlerCallReason.AddListener);
            return 321;
        }
        public void RemoveSet<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, object Parameter) where TOwner : class, IPropertyOwner
        {
        }
        int IBindableCollection.AddReset(BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter)
        {
            return AddReset<IPropertyOwner>(this, Handler, Parameter);
        }
        void IBindableCollection.RemoveReset(BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, object Parameter)
        {
            RemoveReset<IPropertyOwner>(this, Handler, CallbackHandle, Parameter);
        }
        public int AddSet(BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter)
        {
            return AddSet<IPropertyOwner>(this, Handler, Parameter);
        }
        public void RemoveSet(BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, object Parameter)
        {
            RemoveSet<IPropertyOwner>(this, Handler, CallbackHandle, Parameter);
        }
        #endregion
    }
}
#pragma warning restore 67
