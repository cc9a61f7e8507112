/*
 * Supplies the item storage and the bindable surface of BindableCollection: list operations over a
 * growable array, XML persistence, enumeration, and eight bindable properties whose values live in
 * per-instance cores. Each mutating operation edits the array, adjusts Count and CurrentItemIndex
 * through their property setters, then calls OnItemAdded, OnItemRemoved or OnItemMoved before
 * raising CollectionChanged. Six bindings derive LastItem, CurrentItem, CurrentItemIndex, IsEmpty,
 * IsNotEmpty and FirstItem from Count, CurrentItemIndex and CurrentItem, each attaching coercing,
 * changing and changed handlers to its source so the target is recomputed and applied in step with
 * it. Part1StaticInitialize connects the static descriptors to the cores once per type, and
 * Part1Initialize initialises the cores and switches the bindings on per instance.
 */
namespace Brinenia.Framework
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Linq;
    using System.Collections;
    using Android.Runtime;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Reflection;
    using Brinenia.Framework.My.Foundation;

	#region BindableCollection
	partial class BindableCollection<TCollectionOwner, TItem>
	{ 
		#region Properties Fields

		/// <summary>
		/// Per-instance storage for each bindable property declared below; the static descriptors
		/// reach these fields through the GetCore and GetInnerCore delegates set in
		/// Part1StaticInitialize.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private BindablePropertyCore<TItem> LastItemPropertyCore;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private BindablePropertyCore<IReadOnlyList<TItem>> ItemsPropertyCore;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private BindablePropertyCore<int> CountPropertyCore;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private BindablePropertyCore<TItem> CurrentItemPropertyCore;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private BindablePropertyCore<int> CurrentItemIndexPropertyCore;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private BindablePropertyCore<bool> IsEmptyPropertyCore;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private BindablePropertyCore<bool> IsNotEmptyPropertyCore;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private BindablePropertyCore<TItem> FirstItemPropertyCore;

		/// <summary>
		/// Static descriptors shared by every instance of this closed type, each carrying a name, a
		/// default value and flags. All but CurrentItemIndex carry XmlIgnore.
		/// </summary>
		public static BindableProperty<TItem> LastItemProperty = new BindableProperty<TItem>(typeof(BindableCollection<TCollectionOwner, TItem>), "LastItem", default(TItem), BindablePropertyFlags.XmlIgnore);
		public static BindableProperty<IReadOnlyList<TItem>> ItemsProperty = new BindableProperty<IReadOnlyList<TItem>>(typeof(BindableCollection<TCollectionOwner, TItem>), "Items", null, BindablePropertyFlags.XmlIgnore);
		public static BindableProperty<int> CountProperty = new BindableProperty<int>(typeof(BindableCollection<TCollectionOwner, TItem>), "Count", 0, BindablePropertyFlags.XmlIgnore);
		public static BindableProperty<TItem> CurrentItemProperty = new BindableProperty<TItem>(typeof(BindableCollection<TCollectionOwner, TItem>), "CurrentItem", default(TItem), BindablePropertyFlags.XmlIgnore);
		/// <summary>
		/// The default of -1 means no selection, which is the state an empty collection starts in.
		/// </summary>
		public static BindableProperty<int> CurrentItemIndexProperty = new BindableProperty<int>(typeof(BindableCollection<TCollectionOwner, TItem>), "CurrentItemIndex", -1, BindablePropertyFlags.None);
		public static BindableProperty<bool> IsEmptyProperty = new BindableProperty<bool>(typeof(BindableCollection<TCollectionOwner, TItem>), "IsEmpty", false, BindablePropertyFlags.XmlIgnore);
		public static BindableProperty<bool> IsNotEmptyProperty = new BindableProperty<bool>(typeof(BindableCollection<TCollectionOwner, TItem>), "IsNotEmpty", false, BindablePropertyFlags.XmlIgnore);
		public static BindableProperty<TItem> FirstItemProperty = new BindableProperty<TItem>(typeof(BindableCollection<TCollectionOwner, TItem>), "FirstItem", default(TItem), BindablePropertyFlags.XmlIgnore);

		/// <summary>
		/// For each binding, a counter that switches the binding on when it reaches its threshold,
		/// plus the handles of the callbacks it attaches to each source so they can be removed
		/// again. A handle goes back to 0 once its callback is removed.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding0_DependencyCounter = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding0_Parameter1_Coercing_CallbackHandle = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding0_Parameter1_Changing_CallbackHandle = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding0_Parameter1_Changed_CallbackHandle = 0;

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding1_DependencyCounter = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding1_Parameter1_Coercing_CallbackHandle = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding1_Parameter1_Changing_CallbackHandle = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding1_Parameter1_Changed_CallbackHandle = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding1_Parameter2_Coercing_CallbackHandle = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding1_Parameter2_Changing_CallbackHandle = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding1_Parameter2_Changed_CallbackHandle = 0;

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding2_DependencyCounter = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding2_Parameter1_Coercing_CallbackHandle = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding2_Parameter1_Changing_CallbackHandle = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding2_Parameter1_Changed_CallbackHandle = 0;

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding3_DependencyCounter = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding3_Parameter1_Coercing_CallbackHandle = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding3_Parameter1_Changing_CallbackHandle = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding3_Parameter1_Changed_CallbackHandle = 0;

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding4_DependencyCounter = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding4_Parameter1_Coercing_CallbackHandle = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding4_Parameter1_Changing_CallbackHandle = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding4_Parameter1_Changed_CallbackHandle = 0;

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding5_DependencyCounter = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding5_Parameter1_Coercing_CallbackHandle = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding5_Parameter1_Changing_CallbackHandle = 0;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private int BindableCollection_Binding5_Parameter1_Changed_CallbackHandle = 0;
		#endregion

		#region API Properties
		/// <summary>
		/// Returns the collection itself.
		/// </summary>
		public BindableCollection<TCollectionOwner, TItem> NewValue
		{
			get { return this; }
		}
		#endregion

		#region API Functions

        #region ItemsEnumerator
		/// <summary>
		/// Enumerates through ItemsEnumerator, which reads the live array and Count rather than a
		/// snapshot.
		/// </summary>
		[DebuggerHidden]
        public IEnumerator<TItem> GetEnumerator()
		{
			return new ItemsEnumerator(this);
		}
		[DebuggerHidden]
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return new ItemsEnumerator(this);
		}
		#endregion

		#region Contains
		/// <summary>
		/// Linear scan of the first Count slots using EqualityComparer&lt;TItem&gt;.Default, so
		/// cost grows with Count and a null argument matches a null slot.
		/// </summary>
		[DebuggerHidden]
		public bool Contains(TItem item)
		{
			var items = this.items;
			for(int i = 0; i < this.Count; ++i)
			{
				if(EqualityComparer<TItem>.Default.Equals(items[i], item))
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// A null argument fails the is test, so this overload returns false for null even when a
		/// null item is stored.
		/// </summary>
		public bool Contains(object item)
		{
			return item is TItem && Contains((TItem)item);
		}
		#endregion

		#region IndexOf
		/// <summary>
		/// Returns the first matching position, for example 1 when looking for B in [A, B, B], or
		/// -1 when absent.
		/// </summary>
		public int IndexOf(TItem item)
        {
				var items = this.items;
				for(int i = 0; i < this.Count; ++i)
				{
					if(EqualityComparer<TItem>.Default.Equals(items[i], item))
					{
						return i;
					}
				}
				return -1;
			}
		/// <summary>
		/// As with Contains(object), null and values of other types give -1 without scanning.
		/// </summary>
		public int IndexOf(object item)
		{
			if(item is TItem)
			{
				return IndexOf((TItem)item);
			}
			return -1;
		}
		#endregion

		#region CopyTo
		/// <summary>
		/// Writes the items to arr starting at arr[index]; arr must have room for index + Count
		/// elements or the array access throws part way through.
		/// </summary>
		public void CopyTo(TItem[] arr, int index)
        {
				var items = this.items;
				for(int i = 0; i < this.Count; ++i)
				{
					arr[i + index] = items[i];
				}
			}
		/// <summary>
		/// Uses Array.SetValue, so an array whose element type cannot hold TItem throws at the
		/// first write.
		/// </summary>
		public void CopyTo(System.Array arr, int index)
		{
			var items = this.items;
			for(int i = 0; i < this.Count; ++i)
			{
				arr.SetValue(items[i], i + index);
			}
		}
		#endregion

		#region Clear
		/// <summary>
		/// Empties the collection item by item, so removal handlers and disposal still happen for
		/// every element, but CollectionChanged sees one Reset instead of one Remove per item.
		/// </summary>
		public void Clear()
        {
				// Clearing the selection first means _RemoveAt never finds a current index equal
				// to or above the removed one, so CurrentItemIndex stays -1 through every step
				// instead of stepping back with each removal.
				CurrentItemIndex = -1;
				// Removing from the last slot down means no element has to be shifted;
				// notifyCollection false suppresses the per-item Remove events.
				for(int i = this.Count - 1; i >= 0; --i)
				{
					_RemoveAt(i, false);
				}
				// One Reset after all removals tells collection listeners to reread the whole
				// list.
				if(this._CollectionChanged != null)
				{
					this._CollectionChanged(this, new NotifyCollectionChangedEventArgs(	NotifyCollectionChangedAction.Reset)); 
				}
			}
		#endregion

		#region Insert
		/// <summary>
		/// Stores item at index, growing the array when needed, then reports the addition. A
		/// negative index is ignored with no effect.
		/// </summary>
		public void Insert(int index, TItem item)
        {
			if(index >= 0)
			{
				// max is the length the array must have after the insert. With an 8-slot array
				// holding 8 items, inserting at 8 gives max 9; the loop doubles len to 16 and the
				// items are copied into a new 16-slot array. With 5 items, max is 6 and len stays
				// 8, so no copy happens.
				var max = Math.Max(index + 1, this.Count + 1);
				int len = this.items.Length;

				//MSDN for List: If Count already equals Capacity, the capacity of the List is increased by automatically
				//reallocating the internal array, and the existing elements are copied to the new array before the new element is added.
				//If Count is less than Capacity, this method is an O(n) operation, where n is Count.
				for(; max > len; len *= 2);
				// Only the first Count slots are copied; slots beyond them hold default(TItem) in
				// both arrays.
				if(len > this.items.Length)
				{
					var array = new TItem[len];
					for(int i = 0; i < this.Count; ++i)
					{
						array[i] = this.items[i];
					}
					this.items = array;
				}

				// Shifts from the end down so each slot is read before it is overwritten:
				// inserting X at 1 in [A, B, C] gives [A, B, C, C], then [A, B, B, C], then [A, X,
				// B, C].
				for(int i = this.Count; i > index; --i)
				{
					this.items[i] = this.items[i - 1];
				}
				this.items[index] = item;

				// Count is raised through its property setter, which runs the Count bindings,
				// before OnItemAdded, so item handlers already see the new Count, LastItem,
				// FirstItem and IsEmpty.
				++this.Count;
				// Item handlers run before the CollectionChanged event, so listeners of the
				// standard event see state already updated by the item handlers.
				this.OnItemAdded(index, item); 
				if(this._CollectionChanged != null)
				{
					this._CollectionChanged(this, new NotifyCollectionChangedEventArgs(	NotifyCollectionChangedAction.Add, item, index)); 
				}

				// The selection is set only after the item is in place, so Binding1 resolves
				// CurrentItem to items[0]. Skipped while Deserializing, where the XML attribute or
				// the end of DeserializeFromXmlElement decides it.
				if(AutoSetCurrentItem && !this.Deserializing && CurrentItemIndex == -1)
				{
					CurrentItemIndex = 0;
				}
			}
		}
		#endregion

		#region RemoveAt
		public void RemoveAt(int index)
		{
			_RemoveAt(index);
		}
		/// <summary>
		/// Removes the item at index and reports it. Indexes outside 0 to Count - 1, negatives
		/// included, are ignored. notifyCollection false is used by Clear, which replaces the
		/// per-item Remove events with one Reset.
		/// </summary>
		void _RemoveAt(int index, bool notifyCollection = true)
        {
			if(index >= 0 && index < this.Count)
			{
				var oldItem = this.items[index];

				// Shifts every later item one slot to the left; removing 1 from [A, B, C] gives
				// [A, C, C] until the last slot is cleared.
				for (int i = index + 1; i < this.Count; ++i)
				{
					this.items[i - 1] = this.items[i];
				}
				// Worked cases: current 2 and removing 2 with AutoSetCurrentItem gives 1, without
				// it gives -1; current 0 and removing 0 gives -1; current 4 and removing 1 gives
				// 3; current 0 and removing 3 leaves 0. Math.Max keeps every result at -1 or
				// above.
				int cItemIndex = CurrentItemIndex;
				if (cItemIndex == index)
				{
					if (AutoSetCurrentItem)
					{
						cItemIndex = index - 1;
					}
					else
					{
						cItemIndex = -1;
					}
				}
				else if (cItemIndex > index)
				{
					cItemIndex--;
				}
				// Set while Count still has its old value, so Binding1 reads the already shifted
				// array with the old Count: in [A, B, C] with B current, removing A shifts to [B,
				// C, C], the index becomes 0, and CurrentItem stays B.
				CurrentItemIndex = Math.Max(-1, cItemIndex);

				// Count drops after the shift and after CurrentItemIndex is corrected, so bindings
				// recomputed from the new Count read the already shifted array. The freed slot is
				// cleared only then (keeping the rule that slots at or past Count hold
				// default(TItem)), so the bindings that run on the index never meet a null item.
				--this.Count;
				this.items[this.Count] = default(TItem);
				// oldItem is passed because the array no longer holds it; item handlers run after
				// the slot is cleared and Count has dropped.
				this.OnItemRemoved(index, oldItem);
				// Clear passes false here and raises one Reset itself afterwards.
				if(notifyCollection && this._CollectionChanged != null) 
				{
					this._CollectionChanged(this, new NotifyCollectionChangedEventArgs(	NotifyCollectionChangedAction.Remove, oldItem, index)); 
				}
			}
		}
		#endregion

		#region ThisIndexer
		/// <summary>
		/// IndexerName gives the indexer the metadata name ThisIndexer, since the default name Item
		/// would clash with the Item property of this class.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("ThisIndexer")]
		public TItem this[int index]
        {
				get { return this.items[index]; }
				// Equal values, by EqualityComparer<TItem>.Default, change nothing and raise
				// nothing. Otherwise the slot is overwritten, a removal is reported for a non-null
				// old value, an addition for the new one, and CollectionChanged raises Replace.
				set
				{
					var items = this.items;
					var oldItem = items[index];
					if(!EqualityComparer<TItem>.Default.Equals(value, oldItem))
					{
						items[index] = value;

						// For a value-type TItem the old value is never null, so the removal is
						// always reported there; for reference types a null slot being filled
						// reports only the addition.
						if(oldItem != null)
						{
							OnItemRemoved(index, oldItem);
						}
						OnItemAdded(index, value);

						// Count is unchanged by a replace, so the Count bindings do not run on
						// this path.
						if(this._CollectionChanged != null)
						{
							this._CollectionChanged(this, new NotifyCollectionChangedEventArgs(	NotifyCollectionChangedAction.Replace, value, oldItem, index)); 
						}
					}
				}
			}
		#endregion

		#region MoveItem
		/// <summary>
		/// Moves one item and shifts the items between the two positions by one slot; equal indexes
		/// do nothing.
		/// </summary>
		public void MoveItem(int oldIndex, int newIndex)
		{
			if(newIndex != oldIndex)
			{
				var items = this.items;
				var item = items[oldIndex];

				// Moving forward shifts the items after oldIndex left: moving 0 to 2 in [A, B, C,
				// D] gives [B, C, C, D] and then [B, C, A, D].
				if(oldIndex < newIndex)
				{
					for(int i = oldIndex + 1; i <= newIndex; ++i)
					{
						items[i - 1] = items[i];
					}
				}
				else
				{
					// Moving backward shifts the items before oldIndex right: moving 3 to 1 in [A,
					// B, C, D] gives [A, B, B, C] and then [A, D, B, C].
					for(int i = oldIndex; i > newIndex; --i)
					{
						items[i] = items[i - 1];
					}
				}
				items[newIndex] = item;

				// Count does not change, so only the move handlers and the Move event report the
				// new order.
				OnItemMoved(newIndex, oldIndex, item);
				if(this._CollectionChanged != null)
				{
					this._CollectionChanged(this, new NotifyCollectionChangedEventArgs(	NotifyCollectionChangedAction.Move, item, newIndex, oldIndex)); 
				}
			}
		}
		#endregion

		#region SetItem
		/// <summary>
		/// Values that are not TItem, null included, are ignored without any notice.
		/// </summary>
		public void SetItem(int index, object item)
		{
			if(item is TItem)
			{
				this[index] = (TItem)item;
			}
		}
		#endregion

		#region Add
		/// <summary>
		/// Appends by inserting at Count, so an append follows the same growth, notification and
		/// auto-selection path as Insert.
		/// </summary>
		public void Add(TItem item)
		{
			Insert(Count, item);
		}
		/// <summary>
		/// Each element is inserted separately, so handlers and CollectionChanged fire once per
		/// element rather than once per batch.
		/// </summary>
		public void AddRange(IEnumerable<TItem> items)
		{
			foreach(var item in items)
			{
				Insert(Count, item);
			}
		}
		/// <summary>
		/// item is typed object here, so the call binds to Insert(int, object), which skips
		/// elements that are not TItem.
		/// </summary>
		public void AddRange(IEnumerable items)
		{
			foreach(var item in items)
			{
				Insert(Count, item);
			}
		}
		/// <summary>
		/// Returns the index of the new last item, or -1 when item is not a TItem and nothing was
		/// added.
		/// </summary>
		public int Add(object item)
		{
			if(item is TItem)
			{
				Insert(Count, (TItem)item);
				return Count - 1;
			}
			return -1;
		}
		#endregion

		#region Remove
		/// <summary>
		/// Removes only the first equal occurrence; returns false, and raises nothing, when no item
		/// matches.
		/// </summary>
		public bool Remove(TItem item)
        {
				var index = IndexOf(item);
				if(index == -1)
				{
					return false;
				}
				RemoveAt(index);
				return true;
			}
		/// <summary>
		/// Removes one occurrence per element of items, so a value listed twice removes two equal
		/// items if present.
		/// </summary>
		public void RemoveRange(IEnumerable<TItem> items)
		{
			foreach(var item in items)
			{
				Remove(item);
			}
		}
		/// <summary>
		/// null and values of other types return false without searching.
		/// </summary>
		public bool Remove(object item)
		{
			return item is TItem && Remove((TItem)item);
		}
		#endregion
		#endregion

		#region API Events
		#endregion

		#region Interface NotifyCollectionChanged

		#region LocalVarsAndMethods
        /// <summary>
        /// Public wrapper over the private event; handlers receive NotifyCollectionChangedEventArgs
        /// after the item handlers of the same change have run.
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged
        {
			add { this._CollectionChanged += value; }
			remove { this._CollectionChanged -= value; }
		}
		private event NotifyCollectionChangedEventHandler _CollectionChanged;
		#endregion
		#endregion

		#region Interface IXmlSerializable

		#region LocalVarsAndMethods
		/// <summary>
		/// Writes the selection as a CurrentItemIndex attribute and, unless XmlCurrentItemIndexOnly
		/// is set, one child element per item, each filled by the item's own SerializeAsXmlElement.
		/// </summary>
		public override XElement SerializeAsXmlElement(XElement XmlRoot)
        {
				IBindableCollection thisAsInterface = this;
				var ownerType = thisAsInterface.Owner.GetType();

				// Only model items can be written. For other item types a debugger break is
				// requested when a debugger is attached, and the root is returned without the
				// attribute or any children.
				if(!typeof(IPropertyOwner).GetTypeInfo().IsAssignableFrom(thisAsInterface.ItemType.GetTypeInfo()))
				{
					if(Debugger.IsAttached) Debugger.Break();
				}
				else
				{
					// The selection is always written when items are models, even when the
					// collection is empty, in which case the value is -1.
					XmlRoot.Add(new XAttribute("CurrentItemIndex", CurrentItemIndex));

					// With XmlCurrentItemIndexOnly set, only the attribute is written and the
					// items are left out.
					if((Flags & BindablePropertyFlags.XmlCurrentItemIndexOnly) != BindablePropertyFlags.XmlCurrentItemIndexOnly)
					{
						// Enumerating through the interface visits items in index order, which is
						// the order DeserializeFromXmlElement appends them back in.
						foreach(IPropertyOwner item in thisAsInterface)
						{
							var type = item.GetType();
							// The assembly simple names are compared so that an item from another
							// assembly keeps its full name even when it shares the owner's
							// namespace.
							var itemAssemblyName = new AssemblyName(type.GetTypeInfo().Assembly.FullName).Name;
							var localAssemblyName = new AssemblyName(ownerType.GetTypeInfo().Assembly.FullName).Name;

							// With an owner in namespace Shapes, an item of type Shapes.Circle
							// from the owner's assembly is written as Circle; from another
							// assembly or namespace it becomes Shapes.Circle. Items with an empty
							// namespace always use the short name.
							var elem = new XElement( (type.Namespace == "" || (type.Namespace == ownerType.Namespace && itemAssemblyName == localAssemblyName)) ? type.Name : type.Namespace + "." + type.Name );
							item.SerializeAsXmlElement(elem);
							XmlRoot.Add(elem);
						}
					}
				}
				return XmlRoot;
			}
		/// <summary>
		/// Reloads the collection from an element written by SerializeAsXmlElement and returns this
		/// collection.
		/// </summary>
		public override IPropertyOwner DeserializeFromXmlElement(XElement XmlRoot)
		{
			// Deserializing stays true for the whole load, and the finally block clears it even
			// when an item or the attribute parse throws.
			Deserializing = true;
			try
			{
				IBindableCollection thisAsInterface = this;

				if((Flags & BindablePropertyFlags.XmlCurrentItemIndexOnly) != BindablePropertyFlags.XmlCurrentItemIndexOnly)
				{
					// Existing items are removed first, which runs their removal handlers and
					// raises a Reset before any element is read.
					thisAsInterface.Clear();

					// For non-model item types a debugger break is requested when attached, and no
					// children are read.
					if(!typeof(IPropertyOwner).GetTypeInfo().IsAssignableFrom(thisAsInterface.ItemType.GetTypeInfo()))
					{
						if(Debugger.IsAttached) Debugger.Break();
					}
					else
					{
						foreach(XElement elem in XmlRoot.Elements())
						{
							// A name without a dot was written as a short name, so the owner's
							// namespace is put back in front; a name with a dot is used as it
							// stands.
							var typeName = elem.Name.ToString();
							if(!typeName.Contains(".")) typeName = thisAsInterface.Owner.GetType().Namespace +
							"." + typeName;
							// An element whose type TypeEx.FindType cannot resolve is skipped
							// without notice, and the following elements still load.
							var type = TypeEx.FindType(typeName);
							if(type != null)
							{
								IPropertyOwner item = (IPropertyOwner)Activator.CreateInstance(type);
								if(item != null)
								{
									// The new item is added before its content is read, so
									// ItemAdded handlers see it in its initial state and its index
									// is fixed by element order.
									thisAsInterface.Add((PropertyOwnerBase)item);
									item.DeserializeFromXmlElement(elem);
								}
								else
								{
									if(Debugger.IsAttached) Debugger.Break();
								}
							}
						}
					}
				}

				// The attribute wins when present; int.Parse throws on a malformed value, and the
				// finally block still clears Deserializing.
				var attr = XmlRoot.Attribute("CurrentItemIndex");
				if(attr != null)
				{
					CurrentItemIndex = int.Parse(attr.Value);
				}
				else
				{
					// Without the attribute, the first item is made current when
					// AutoSetCurrentItem is set, since Insert skipped that step while
					// Deserializing.
					if(AutoSetCurrentItem && Count > 0)
					{
						CurrentItemIndex = 0;
					}
				}
			}
			finally
			{
				// Cleared so that later inserts auto-select again.
				Deserializing = false;
			}
			return this;
		}
		#endregion
		#endregion

		#region Interface ICollection

		#region Functions
		#region IndexOf
		/// <summary>
		/// Returns the index of the first item for which predicate is true, or -1; the predicate
		/// sees only the first Count slots.
		/// </summary>
		public int IndexOf(Predicate<TItem> predicate)
        {
				var items = this.items;
				for(int i = 0; i < this.Count; ++i)
				{
					if(predicate(items[i]))
					{
						return i;
					}
				}
				return -1;
			}
		/// <summary>
		/// Searches from the last item down, so with [A, B, A] and a predicate matching A it
		/// returns 2.
		/// </summary>
		public int LastIndexOf(Predicate<TItem> predicate)
		{
			var items = this.items;
			for(int i = this.Count - 1; i >= 0; --i)
			{
				if(predicate(items[i]))
				{
					return i;
				}
			}
			return -1;
		}
		#endregion
		#endregion
		#endregion

		#region Interface IList

		#region ItemIndexer
		/// <summary>
		/// The setter goes through SetItem, so assigning a value of another type through IList is
		/// ignored.
		/// </summary>
		object System.Collections.IList.this[int index]
        {
				get { return this.items[index]; }
				set { SetItem(index, value); }
			}
		#endregion

		#region Functions
		/// <summary>
		/// The collection is always writable and growable through the IList interfaces.
		/// </summary>
		public bool IsReadOnly
		{
			get { return false; }
		}
		public bool IsFixedSize
		{
			get {return false;}
		}
		/// <summary>
		/// Values that are not TItem are ignored, and the bool result of Remove is dropped.
		/// </summary>
		void System.Collections.IList.Remove(object item)
		{
			if(item is TItem)
			{
				Remove((TItem)item);
			}
		}
		#endregion
		#endregion

		#region Interface ICollection
		#region Functions
		#region CopyTo
		/// <summary>
		/// Clears collection and then appends each item of this one, so the target runs its own
		/// removal and addition handlers and ends with the same order.
		/// </summary>
		public void CopyTo(BindableCollection<TCollectionOwner, TItem> collection)
        {
				collection.Clear();
				foreach(TItem item in this)
				{
					collection.Add(item);
				}
			}
		#endregion
		#endregion
		#endregion

		#region Interface IList

		#region Functions
		#region Insert
		/// <summary>
		/// Values that are not TItem, null included, are ignored; a negative index is ignored by
		/// the typed Insert.
		/// </summary>
		public void Insert(int index, object item)
        {
				if(item is TItem)
				{
					Insert(index, (TItem)item);
				}
			}
		#endregion
		#endregion
		#endregion

		#region API Functions

        #region Clear
        /// <summary>
        /// Empties the collection and then runs action on each former item.
        /// </summary>
        public void Clear(Action<TItem> action)
		{
			// A snapshot is taken first because Clear empties the array that the enumerator reads.
			var itemsToClear = new List<TItem>();
            foreach (TItem item in this)
            {
                itemsToClear.Add(item);
            }

            Clear();

            // action runs only after every removal has finished, in the original index order, on
            // items that may already have been disposed by OnItemRemoved.
            foreach (TItem item in itemsToClear)
            {
                action(item);
            }
        }
		#endregion

		#region Truncate
		/// <summary>
		/// Removes items from the end down to StartIndex inclusive: with 5 items, Truncate(2)
		/// leaves 2. The first pass at i equal to Count is out of range and ignored by _RemoveAt,
		/// and a negative StartIndex leaves the collection empty.
		/// </summary>
		[DebuggerHidden]
		public void Truncate(int StartIndex)
        {
				for(int i = this.Count; i >= StartIndex; --i)
				{
					RemoveAt(i);
				}
			}
		/// <summary>
		/// Matches are gathered first because the enumerator reads the live array by position, so
		/// removing during the walk would skip the item shifted into the freed slot.
		/// </summary>
		int _RemoveAll(Predicate<TItem> match, Action<TItem> preAction, Action<TItem> postAction)
        {
				var itemsToRemove = new List<TItem>();
				// match is called once per item in index order before anything is removed.
				foreach(var item in this)
				{
					if(match(item))
					{
						itemsToRemove.Add(item);
					}
				}
				// Each removal goes through Remove, which deletes the first equal item; with [A,
				// B, A] and a match on A the list holds A twice and both copies are removed.
				foreach(var item in itemsToRemove)
				{
					// preAction runs while the item is still in the collection, postAction after
					// it has been removed and, when the Dispose flag is set, disposed.
					if(preAction != null) preAction(item);
					Remove(item);
					if(postAction != null) postAction(item);
				}

				// Returns the number of matched items, which is the number removed when the items
				// are still present at removal time.
				return itemsToRemove.Count;
			}
		/// <summary>
		/// Both shorter overloads pass null for the missing actions; _RemoveAll skips null actions.
		/// </summary>
		public int RemoveAll(Predicate<TItem> match)
		{
			return RemoveAll(match, null);
		}
		public int RemoveAll(Predicate<TItem> match, Action<TItem> preAction)
		{
			return RemoveAll(match, preAction, null);	
		}
		public int RemoveAll(Predicate<TItem> match, Action<TItem> preAction, Action<TItem> postAction)
		{
			return _RemoveAll(match, preAction, postAction);
		}
		#endregion

		#region FirstOrDefault
		/// <summary>
		/// Returns the first element of the sequence that satisfies a condition.
		/// </summary>
		/// <param name="predicate">A function to test each element for a condition.</param>
		/// <returns>
		/// The first element in the sequence that passes the test in the specified
		/// predicate function.
		/// </returns>
		public TItem FirstOrDefault(Func<TItem, bool> predicate)
		{
            // A null predicate matches anything: the first item, or default(TItem) when the
            // collection is empty.
            if (predicate == null)
            {
            	if (Count == 0)
                {
                	return default(TItem);
                }
                return this[0];
            }

            // Returns the first item for which predicate is true, or default(TItem) when none is.
            for (int i = 0; i < Count; i++)
            {
                if (predicate(this[i]))
                {
                	return this[i];
                }
            }

            return default(TItem);
		}
		#endregion
		#endregion


		#region BindablePropertyOwnerHandlerPool
		/// <summary>
		/// Handler pool for this collection's properties; the overloads only give typed entry
		/// points for handlers keyed on the concrete collection or on
		/// IBindableCollectionT&lt;TItem&gt;, and forward to the base pool unchanged.
		/// </summary>
		protected class _PropertyHandlerPool_<TOwner> : PropertyOwnerBase._PropertyHandlerPool_<TOwner>, _IPropertyHandlerPool_,
			IBindableHandlerPoolT<IBindableCollectionT<TItem>, IBindableProperty, PropertyHandlerCallReason>
			where TOwner : BindableCollection<TCollectionOwner, TItem>
		{
			#region Coercing

			#region IBindableProperty
			public int FindCallback(ref CallbackList Handlers, BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter)
			{
				return base.FindCallback(ref Handlers, Handler, Parameter);
			}
			public int Add(ref CallbackList Handlers, BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter, CallbackAddPosition AddPosition = CallbackAddPosition.Last)
			{
				return base.Add(ref Handlers, Handler, Parameter, AddPosition);
			}
			#endregion

			#region IBindableCollection
			public int FindCallback(ref CallbackList Handlers, BindableHandler<IBindableCollectionT<TItem>, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter)
			{
				return base.FindCallback(ref Handlers, Handler, Parameter);
			}
			public int Add(ref CallbackList Handlers, BindableHandler<IBindableCollectionT<TItem>, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter, CallbackAddPosition AddPosition = CallbackAddPosition.Last)
			{
				return base.Add(ref Handlers, Handler, Parameter, AddPosition);
			}
			#endregion

			#endregion
		}
		#endregion
	}
	#endregion


	#region BindableCollection.ItemsEnumerator
	partial class BindableCollection<TCollectionOwner, TItem>
	{
		/// <summary>
		/// Walks the live collection by position without taking a copy: MoveNext compares the
		/// raised position with the current Count, and Current reads items at that position. Items
		/// appended during the walk are visited, and removing an item at or before the position
		/// shifts the next one into a slot already passed.
		/// </summary>
		public class ItemsEnumerator : IEnumerator<TItem>
		{
			private BindableCollection<TCollectionOwner, TItem> Collection;
			/// <summary>
			/// Starts at -1 so the first MoveNext lands on index 0; Reset puts it back there.
			/// </summary>
			private int Position = -1;

			public ItemsEnumerator(BindableCollection<TCollectionOwner, TItem> Collection)
			{
				this.Collection = Collection;
			}

			[DebuggerHidden]
			public void Dispose()
			{
			}

			[DebuggerHidden]
			public bool MoveNext()
			{
				// Position keeps rising on every call, so after the end it stays past Count and
				// MoveNext keeps returning false.
				return ++Position < Collection.Count;
			}
            
            [DebuggerHidden]
			public void Reset()
			{
				Position = -1;
			}
			
			[DebuggerHidden]
			object System.Collections.IEnumerator.Current
			{
				get { return Current; }
			}

			[DebuggerHidden]
			public TItem Current
			{
				// Reads the array directly, so it reflects any write made to that slot since
				// MoveNext.
				get { return Collection.items[Position]; }
			}
		}
	}
	#endregion

	#region BindableCollection.ReadOnlyItems
	partial class BindableCollection<TCollectionOwner, TItem>
	{
		/// <summary>
		/// Read-only view handed out through Items. Count reads the Count core's value and the
		/// indexer and enumerator read the live array, so the view always shows the current
		/// contents rather than a copy.
		/// </summary>
		private class ReadOnlyItems : IReadOnlyList<TItem>
		{
			private BindableCollection<TCollectionOwner, TItem> Collection;
			/// <summary>
			/// Uses the same core as the collection's Count property, so it matches Count at every
			/// step of a change.
			/// </summary>
			public int Count				{ get { return Collection._Count.Value; } }
			public TItem this[int index]	{ get { return Collection.items[index]; } }

			public ReadOnlyItems(BindableCollection<TCollectionOwner, TItem> Collection)
			{
				this.Collection = Collection;
			}

			[DebuggerHidden]
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return new BindableCollection<TCollectionOwner, TItem>.ItemsEnumerator(Collection);
			}
			[DebuggerHidden]
			public IEnumerator<TItem> GetEnumerator()
			{
				return new BindableCollection<TCollectionOwner, TItem>.ItemsEnumerator(Collection);
			}
		}
	}
	#endregion


	#region BindableCollection.BindableCollection<TCollectionOwner, TItem>
	partial class BindableCollection<TCollectionOwner, TItem>
	{
		#region FieldPropertyTypes
		/// <summary>
		/// Pool interface combining the base pool's interface with handlers typed on the concrete
		/// collection.
		/// </summary>
		public interface _IPropertyHandlerPool_ : PropertyOwnerBase._IPropertyHandlerPool_
			, IBindableHandlerPoolT<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason>
		{
		}
		#endregion

		#region Fields
		/// <summary>
		/// Set by InitializeHandlerPool and kept typed, next to the base class's own reference.
		/// </summary>
		protected _IPropertyHandlerPool_ PropertyHandlerPool;	
		#endregion
		#region API Properties
		#region LastItem
		/// <summary>
		/// Read-only; kept by Binding0 as the item at Count - 1, and default(TItem) when the
		/// collection is empty.
		/// </summary>
		public TItem LastItem
		{
			[DebuggerHidden]
			get
			{
				return LastItemPropertyCore.Value;
			}
		}
		/// <summary>
		/// Each event forwards to the core's inner callback list for its property. Adding a
		/// coercing, changed or listener-count handler passes InvokeCallback true, adding a
		/// changing handler passes false, and on removal only changing handlers pass true. The same
		/// pattern repeats for every property below.
		/// </summary>
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> LastItemCoercing
		{
			[DebuggerHidden]
			add    { LastItemPropertyCore.Inner.AddCoercing<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.LastItemProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { LastItemPropertyCore.Inner.RemoveCoercing<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.LastItemProperty, value, null, false); }
		}
		/// <summary>
		/// The changing handler is called with the RemoveListener reason when it is unsubscribed,
		/// but not when it is subscribed.
		/// </summary>
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> LastItemChanging
		{
			[DebuggerHidden]
			add    { LastItemPropertyCore.Inner.AddChanging<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.LastItemProperty, value, null, false, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { LastItemPropertyCore.Inner.RemoveChanging<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.LastItemProperty, value, null, true); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> LastItemChanged
		{
			[DebuggerHidden]
			add    { LastItemPropertyCore.Inner.AddChanged<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.LastItemProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { LastItemPropertyCore.Inner.RemoveChanged<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.LastItemProperty, value, null, false); }
		}
		/// <summary>
		/// Reset and Set handlers go to the core itself rather than its inner list, and take no
		/// replay flag.
		/// </summary>
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> LastItemReset
		{
			[DebuggerHidden]
			add    { LastItemPropertyCore.AddReset<BindableCollection<TCollectionOwner, TItem>>(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { LastItemPropertyCore.RemoveReset<BindableCollection<TCollectionOwner, TItem>>(this, value, null); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> LastItemSet
		{
			[DebuggerHidden]
			add    { LastItemPropertyCore.AddSet<BindableCollection<TCollectionOwner, TItem>>(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { LastItemPropertyCore.RemoveSet<BindableCollection<TCollectionOwner, TItem>>(this, value, null); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> LastItemListenerCountChanged
		{
			[DebuggerHidden]
			add    { LastItemPropertyCore.Inner.AddListenerCountChanged<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.LastItemProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { LastItemPropertyCore.Inner.RemoveListenerCountChanged<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.LastItemProperty, value, null, false); }
		}
		/// <summary>
		/// Returns the core field by reference, so calls made through it, as the bindings do, reach
		/// the field itself rather than a copy of it.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		public ref BindablePropertyCore<TItem> _LastItem
		{
			get 
			{
				return ref LastItemPropertyCore;
			}
		}
		#endregion
		#region Items
		/// <summary>
		/// Settable property whose value is the readOnlyItems wrapper after any item change;
		/// OnItemAdded, OnItemRemoved and OnItemMoved each reassign it through null.
		/// </summary>
		public IReadOnlyList<TItem> Items
		{
			[DebuggerHidden]
			get
			{
				return ItemsPropertyCore.Value;
			}
			[DebuggerHidden]
			set
			{
				ItemsPropertyCore.SetValue(this, value);
			}
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> ItemsCoercing
		{
			[DebuggerHidden]
			add    { ItemsPropertyCore.Inner.AddCoercing<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.ItemsProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { ItemsPropertyCore.Inner.RemoveCoercing<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.ItemsProperty, value, null, false); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> ItemsChanging
		{
			[DebuggerHidden]
			add    { ItemsPropertyCore.Inner.AddChanging<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.ItemsProperty, value, null, false, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { ItemsPropertyCore.Inner.RemoveChanging<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.ItemsProperty, value, null, true); }
		}
		/// <summary>
		/// Because each item change sets Items to null and then back to the wrapper, Items
		/// listeners can see it pass through null during a notification.
		/// </summary>
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> ItemsChanged
		{
			[DebuggerHidden]
			add    { ItemsPropertyCore.Inner.AddChanged<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.ItemsProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { ItemsPropertyCore.Inner.RemoveChanged<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.ItemsProperty, value, null, false); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> ItemsReset
		{
			[DebuggerHidden]
			add    { ItemsPropertyCore.AddReset<BindableCollection<TCollectionOwner, TItem>>(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { ItemsPropertyCore.RemoveReset<BindableCollection<TCollectionOwner, TItem>>(this, value, null); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> ItemsSet
		{
			[DebuggerHidden]
			add    { ItemsPropertyCore.AddSet<BindableCollection<TCollectionOwner, TItem>>(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { ItemsPropertyCore.RemoveSet<BindableCollection<TCollectionOwner, TItem>>(this, value, null); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> ItemsListenerCountChanged
		{
			[DebuggerHidden]
			add    { ItemsPropertyCore.Inner.AddListenerCountChanged<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.ItemsProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { ItemsPropertyCore.Inner.RemoveListenerCountChanged<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.ItemsProperty, value, null, false); }
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		public ref BindablePropertyCore<IReadOnlyList<TItem>> _Items
		{
			get 
			{
				return ref ItemsPropertyCore;
			}
		}
		#endregion
		#region Count
		/// <summary>
		/// Stored in a bindable core rather than a plain field, so every ++Count and --Count in the
		/// list code goes through SetValue and runs the handlers of Binding0, Binding1, Binding3,
		/// Binding4 and Binding5. The setter is public, but setting it does not resize or clear the
		/// array.
		/// </summary>
		public int Count
		{
			[DebuggerHidden]
			get
			{
				return CountPropertyCore.Value;
			}
			[DebuggerHidden]
			set
			{
				CountPropertyCore.SetValue(this, value);
			}
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CountCoercing
		{
			[DebuggerHidden]
			add    { CountPropertyCore.Inner.AddCoercing<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.CountProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CountPropertyCore.Inner.RemoveCoercing<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.CountProperty, value, null, false); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CountChanging
		{
			[DebuggerHidden]
			add    { CountPropertyCore.Inner.AddChanging<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.CountProperty, value, null, false, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CountPropertyCore.Inner.RemoveChanging<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.CountProperty, value, null, true); }
		}
		/// <summary>
		/// Count changes once per added or removed item, including each step of Clear and of
		/// AddRange.
		/// </summary>
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CountChanged
		{
			[DebuggerHidden]
			add    { CountPropertyCore.Inner.AddChanged<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.CountProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CountPropertyCore.Inner.RemoveChanged<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.CountProperty, value, null, false); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CountReset
		{
			[DebuggerHidden]
			add    { CountPropertyCore.AddReset<BindableCollection<TCollectionOwner, TItem>>(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CountPropertyCore.RemoveReset<BindableCollection<TCollectionOwner, TItem>>(this, value, null); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CountSet
		{
			[DebuggerHidden]
			add    { CountPropertyCore.AddSet<BindableCollection<TCollectionOwner, TItem>>(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CountPropertyCore.RemoveSet<BindableCollection<TCollectionOwner, TItem>>(this, value, null); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CountListenerCountChanged
		{
			[DebuggerHidden]
			add    { CountPropertyCore.Inner.AddListenerCountChanged<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.CountProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CountPropertyCore.Inner.RemoveListenerCountChanged<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.CountProperty, value, null, false); }
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		public ref BindablePropertyCore<int> _Count
		{
			get 
			{
				return ref CountPropertyCore;
			}
		}
		#endregion
		#region CurrentItem
		/// <summary>
		/// Linked both ways with CurrentItemIndex: Binding1 sets it from the index, and Binding2
		/// sets the index back from it with IndexOf. Setting an item not in the collection gives
		/// the index -1.
		/// </summary>
		public TItem CurrentItem
		{
			[DebuggerHidden]
			get
			{
				return CurrentItemPropertyCore.Value;
			}
			[DebuggerHidden]
			set
			{
				CurrentItemPropertyCore.SetValue(this, value);
			}
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CurrentItemCoercing
		{
			[DebuggerHidden]
			add    { CurrentItemPropertyCore.Inner.AddCoercing<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.CurrentItemProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CurrentItemPropertyCore.Inner.RemoveCoercing<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.CurrentItemProperty, value, null, false); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CurrentItemChanging
		{
			[DebuggerHidden]
			add    { CurrentItemPropertyCore.Inner.AddChanging<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.CurrentItemProperty, value, null, false, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CurrentItemPropertyCore.Inner.RemoveChanging<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.CurrentItemProperty, value, null, true); }
		}
		/// <summary>
		/// Fires when the selected item changes, whether through the index, through a removal
		/// shifting the selection, or through a direct assignment.
		/// </summary>
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CurrentItemChanged
		{
			[DebuggerHidden]
			add    { CurrentItemPropertyCore.Inner.AddChanged<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.CurrentItemProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CurrentItemPropertyCore.Inner.RemoveChanged<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.CurrentItemProperty, value, null, false); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CurrentItemReset
		{
			[DebuggerHidden]
			add    { CurrentItemPropertyCore.AddReset<BindableCollection<TCollectionOwner, TItem>>(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CurrentItemPropertyCore.RemoveReset<BindableCollection<TCollectionOwner, TItem>>(this, value, null); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CurrentItemSet
		{
			[DebuggerHidden]
			add    { CurrentItemPropertyCore.AddSet<BindableCollection<TCollectionOwner, TItem>>(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CurrentItemPropertyCore.RemoveSet<BindableCollection<TCollectionOwner, TItem>>(this, value, null); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CurrentItemListenerCountChanged
		{
			[DebuggerHidden]
			add    { CurrentItemPropertyCore.Inner.AddListenerCountChanged<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.CurrentItemProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CurrentItemPropertyCore.Inner.RemoveListenerCountChanged<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.CurrentItemProperty, value, null, false); }
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		public ref BindablePropertyCore<TItem> _CurrentItem
		{
			get 
			{
				return ref CurrentItemPropertyCore;
			}
		}
		#endregion
		#region CurrentItemIndex
		/// <summary>
		/// -1 means no selection. The only one of these properties without XmlIgnore and the only
		/// one Part1Initialize registers with TrackIsModified.
		/// </summary>
		public int CurrentItemIndex
		{
			[DebuggerHidden]
			get
			{
				return CurrentItemIndexPropertyCore.Value;
			}
			[DebuggerHidden]
			set
			{
				CurrentItemIndexPropertyCore.SetValue(this, value);
			}
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CurrentItemIndexCoercing
		{
			[DebuggerHidden]
			add    { CurrentItemIndexPropertyCore.Inner.AddCoercing<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.CurrentItemIndexProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CurrentItemIndexPropertyCore.Inner.RemoveCoercing<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.CurrentItemIndexProperty, value, null, false); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CurrentItemIndexChanging
		{
			[DebuggerHidden]
			add    { CurrentItemIndexPropertyCore.Inner.AddChanging<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.CurrentItemIndexProperty, value, null, false, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CurrentItemIndexPropertyCore.Inner.RemoveChanging<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.CurrentItemIndexProperty, value, null, true); }
		}
		/// <summary>
		/// Insert, _RemoveAt, Clear and DeserializeFromXmlElement all set this property, so its
		/// handlers run during those operations.
		/// </summary>
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CurrentItemIndexChanged
		{
			[DebuggerHidden]
			add    { CurrentItemIndexPropertyCore.Inner.AddChanged<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.CurrentItemIndexProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CurrentItemIndexPropertyCore.Inner.RemoveChanged<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.CurrentItemIndexProperty, value, null, false); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CurrentItemIndexReset
		{
			[DebuggerHidden]
			add    { CurrentItemIndexPropertyCore.AddReset<BindableCollection<TCollectionOwner, TItem>>(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CurrentItemIndexPropertyCore.RemoveReset<BindableCollection<TCollectionOwner, TItem>>(this, value, null); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CurrentItemIndexSet
		{
			[DebuggerHidden]
			add    { CurrentItemIndexPropertyCore.AddSet<BindableCollection<TCollectionOwner, TItem>>(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CurrentItemIndexPropertyCore.RemoveSet<BindableCollection<TCollectionOwner, TItem>>(this, value, null); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> CurrentItemIndexListenerCountChanged
		{
			[DebuggerHidden]
			add    { CurrentItemIndexPropertyCore.Inner.AddListenerCountChanged<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.CurrentItemIndexProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { CurrentItemIndexPropertyCore.Inner.RemoveListenerCountChanged<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.CurrentItemIndexProperty, value, null, false); }
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		public ref BindablePropertyCore<int> _CurrentItemIndex
		{
			get 
			{
				return ref CurrentItemIndexPropertyCore;
			}
		}
		#endregion
		#region IsEmpty
		/// <summary>
		/// Read-only; Binding3 keeps it equal to Count == 0.
		/// </summary>
		public bool IsEmpty
		{
			[DebuggerHidden]
			get
			{
				return IsEmptyPropertyCore.Value;
			}
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> IsEmptyCoercing
		{
			[DebuggerHidden]
			add    { IsEmptyPropertyCore.Inner.AddCoercing<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.IsEmptyProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { IsEmptyPropertyCore.Inner.RemoveCoercing<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.IsEmptyProperty, value, null, false); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> IsEmptyChanging
		{
			[DebuggerHidden]
			add    { IsEmptyPropertyCore.Inner.AddChanging<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.IsEmptyProperty, value, null, false, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { IsEmptyPropertyCore.Inner.RemoveChanging<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.IsEmptyProperty, value, null, true); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> IsEmptyChanged
		{
			[DebuggerHidden]
			add    { IsEmptyPropertyCore.Inner.AddChanged<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.IsEmptyProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { IsEmptyPropertyCore.Inner.RemoveChanged<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.IsEmptyProperty, value, null, false); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> IsEmptyReset
		{
			[DebuggerHidden]
			add    { IsEmptyPropertyCore.AddReset<BindableCollection<TCollectionOwner, TItem>>(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { IsEmptyPropertyCore.RemoveReset<BindableCollection<TCollectionOwner, TItem>>(this, value, null); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> IsEmptySet
		{
			[DebuggerHidden]
			add    { IsEmptyPropertyCore.AddSet<BindableCollection<TCollectionOwner, TItem>>(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { IsEmptyPropertyCore.RemoveSet<BindableCollection<TCollectionOwner, TItem>>(this, value, null); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> IsEmptyListenerCountChanged
		{
			[DebuggerHidden]
			add    { IsEmptyPropertyCore.Inner.AddListenerCountChanged<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.IsEmptyProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { IsEmptyPropertyCore.Inner.RemoveListenerCountChanged<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.IsEmptyProperty, value, null, false); }
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		public ref BindablePropertyCore<bool> _IsEmpty
		{
			get 
			{
				return ref IsEmptyPropertyCore;
			}
		}
		#endregion
		#region IsNotEmpty
		/// <summary>
		/// Read-only; Binding4 keeps it equal to Count != 0, the complement of IsEmpty.
		/// </summary>
		public bool IsNotEmpty
		{
			[DebuggerHidden]
			get
			{
				return IsNotEmptyPropertyCore.Value;
			}
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> IsNotEmptyCoercing
		{
			[DebuggerHidden]
			add    { IsNotEmptyPropertyCore.Inner.AddCoercing<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.IsNotEmptyProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { IsNotEmptyPropertyCore.Inner.RemoveCoercing<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.IsNotEmptyProperty, value, null, false); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> IsNotEmptyChanging
		{
			[DebuggerHidden]
			add    { IsNotEmptyPropertyCore.Inner.AddChanging<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.IsNotEmptyProperty, value, null, false, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { IsNotEmptyPropertyCore.Inner.RemoveChanging<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.IsNotEmptyProperty, value, null, true); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> IsNotEmptyChanged
		{
			[DebuggerHidden]
			add    { IsNotEmptyPropertyCore.Inner.AddChanged<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.IsNotEmptyProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { IsNotEmptyPropertyCore.Inner.RemoveChanged<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.IsNotEmptyProperty, value, null, false); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> IsNotEmptyReset
		{
			[DebuggerHidden]
			add    { IsNotEmptyPropertyCore.AddReset<BindableCollection<TCollectionOwner, TItem>>(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { IsNotEmptyPropertyCore.RemoveReset<BindableCollection<TCollectionOwner, TItem>>(this, value, null); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> IsNotEmptySet
		{
			[DebuggerHidden]
			add    { IsNotEmptyPropertyCore.AddSet<BindableCollection<TCollectionOwner, TItem>>(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { IsNotEmptyPropertyCore.RemoveSet<BindableCollection<TCollectionOwner, TItem>>(this, value, null); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> IsNotEmptyListenerCountChanged
		{
			[DebuggerHidden]
			add    { IsNotEmptyPropertyCore.Inner.AddListenerCountChanged<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.IsNotEmptyProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { IsNotEmptyPropertyCore.Inner.RemoveListenerCountChanged<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.IsNotEmptyProperty, value, null, false); }
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		public ref BindablePropertyCore<bool> _IsNotEmpty
		{
			get 
			{
				return ref IsNotEmptyPropertyCore;
			}
		}
		#endregion
		#region FirstItem
		/// <summary>
		/// Read-only; Binding5 keeps it as the item at index 0, and default(TItem) when empty.
		/// </summary>
		public TItem FirstItem
		{
			[DebuggerHidden]
			get
			{
				return FirstItemPropertyCore.Value;
			}
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> FirstItemCoercing
		{
			[DebuggerHidden]
			add    { FirstItemPropertyCore.Inner.AddCoercing<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.FirstItemProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { FirstItemPropertyCore.Inner.RemoveCoercing<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.FirstItemProperty, value, null, false); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> FirstItemChanging
		{
			[DebuggerHidden]
			add    { FirstItemPropertyCore.Inner.AddChanging<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.FirstItemProperty, value, null, false, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { FirstItemPropertyCore.Inner.RemoveChanging<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.FirstItemProperty, value, null, true); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> FirstItemChanged
		{
			[DebuggerHidden]
			add    { FirstItemPropertyCore.Inner.AddChanged<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.FirstItemProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { FirstItemPropertyCore.Inner.RemoveChanged<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.FirstItemProperty, value, null, false); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> FirstItemReset
		{
			[DebuggerHidden]
			add    { FirstItemPropertyCore.AddReset<BindableCollection<TCollectionOwner, TItem>>(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { FirstItemPropertyCore.RemoveReset<BindableCollection<TCollectionOwner, TItem>>(this, value, null); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> FirstItemSet
		{
			[DebuggerHidden]
			add    { FirstItemPropertyCore.AddSet<BindableCollection<TCollectionOwner, TItem>>(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { FirstItemPropertyCore.RemoveSet<BindableCollection<TCollectionOwner, TItem>>(this, value, null); }
		}
		public event BindableHandler<BindableCollection<TCollectionOwner, TItem>, IBindableProperty, PropertyHandlerCallReason> FirstItemListenerCountChanged
		{
			[DebuggerHidden]
			add    { FirstItemPropertyCore.Inner.AddListenerCountChanged<BindableCollection<TCollectionOwner, TItem>>   (this, BindableCollection<TCollectionOwner, TItem>.FirstItemProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { FirstItemPropertyCore.Inner.RemoveListenerCountChanged<BindableCollection<TCollectionOwner, TItem>>(this, BindableCollection<TCollectionOwner, TItem>.FirstItemProperty, value, null, false); }
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		public ref BindablePropertyCore<TItem> _FirstItem
		{
			get 
			{
				return ref FirstItemPropertyCore;
			}
		}
		#endregion
		#endregion

		#region PrePropertyDefinitions
		/// <summary>
		/// Connects each static descriptor to the per-instance cores: GetCore and GetInnerCore cast
		/// the owner to this class and return references to its fields, and Equals and Equals2 give
		/// the comparison used for the value. Then the eight descriptors are appended to the type's
		/// property list and the name map is rebuilt.
		/// </summary>
		protected override void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
		{
			base.Part1StaticInitialize(TypeInfo);
				
			// The cast goes through object because the delegate's owner parameter is not
			// statically this generic type.
			LastItemProperty.GetCore				= (m, p) => ref ((BindableCollection<TCollectionOwner, TItem>)(object)m).LastItemPropertyCore;
			LastItemProperty.GetInnerCore			= (m, p) => ref ((BindableCollection<TCollectionOwner, TItem>)(object)m).LastItemPropertyCore.Inner;
			LastItemProperty.Equals					= (TItem a, TItem b) => EqualityComparer<TItem>.Default.Equals(a, b);
			LastItemProperty.Equals2				= (TItem a, TItem b) => EqualityComparer<TItem>.Default.Equals(a, b);
				
			ItemsProperty.GetCore					= (m, p) => ref ((BindableCollection<TCollectionOwner, TItem>)(object)m).ItemsPropertyCore;
			ItemsProperty.GetInnerCore				= (m, p) => ref ((BindableCollection<TCollectionOwner, TItem>)(object)m).ItemsPropertyCore.Inner;
			// Items compares by reference, while item-valued properties use
			// EqualityComparer<TItem>.Default and int or bool properties use ==.
			ItemsProperty.Equals					= (IReadOnlyList<TItem> a, IReadOnlyList<TItem> b) => a == b;
			ItemsProperty.Equals2					= (IReadOnlyList<TItem> a, IReadOnlyList<TItem> b) => a == b;
				
			CountProperty.GetCore					= (m, p) => ref ((BindableCollection<TCollectionOwner, TItem>)(object)m).CountPropertyCore;
			CountProperty.GetInnerCore				= (m, p) => ref ((BindableCollection<TCollectionOwner, TItem>)(object)m).CountPropertyCore.Inner;
			CountProperty.Equals					= (int a, int b) => a == b;
			CountProperty.Equals2					= (int a, int b) => a == b;
				
			CurrentItemProperty.GetCore				= (m, p) => ref ((BindableCollection<TCollectionOwner, TItem>)(object)m).CurrentItemPropertyCore;
			CurrentItemProperty.GetInnerCore		= (m, p) => ref ((BindableCollection<TCollectionOwner, TItem>)(object)m).CurrentItemPropertyCore.Inner;
			CurrentItemProperty.Equals				= (TItem a, TItem b) => EqualityComparer<TItem>.Default.Equals(a, b);
			CurrentItemProperty.Equals2				= (TItem a, TItem b) => EqualityComparer<TItem>.Default.Equals(a, b);
				
			CurrentItemIndexProperty.GetCore		= (m, p) => ref ((BindableCollection<TCollectionOwner, TItem>)(object)m).CurrentItemIndexPropertyCore;
			CurrentItemIndexProperty.GetInnerCore	= (m, p) => ref ((BindableCollection<TCollectionOwner, TItem>)(object)m).CurrentItemIndexPropertyCore.Inner;
			CurrentItemIndexProperty.Equals			= (int a, int b) => a == b;
			CurrentItemIndexProperty.Equals2		= (int a, int b) => a == b;
				
			IsEmptyProperty.GetCore					= (m, p) => ref ((BindableCollection<TCollectionOwner, TItem>)(object)m).IsEmptyPropertyCore;
			IsEmptyProperty.GetInnerCore			= (m, p) => ref ((BindableCollection<TCollectionOwner, TItem>)(object)m).IsEmptyPropertyCore.Inner;
			IsEmptyProperty.Equals					= (bool a, bool b) => a == b;
			IsEmptyProperty.Equals2					= (bool a, bool b) => a == b;
				
			IsNotEmptyProperty.GetCore				= (m, p) => ref ((BindableCollection<TCollectionOwner, TItem>)(object)m).IsNotEmptyPropertyCore;
			IsNotEmptyProperty.GetInnerCore			= (m, p) => ref ((BindableCollection<TCollectionOwner, TItem>)(object)m).IsNotEmptyPropertyCore.Inner;
			IsNotEmptyProperty.Equals				= (bool a, bool b) => a == b;
			IsNotEmptyProperty.Equals2				= (bool a, bool b) => a == b;
				
			FirstItemProperty.GetCore				= (m, p) => ref ((BindableCollection<TCollectionOwner, TItem>)(object)m).FirstItemPropertyCore;
			FirstItemProperty.GetInnerCore			= (m, p) => ref ((BindableCollection<TCollectionOwner, TItem>)(object)m).FirstItemPropertyCore.Inner;
			FirstItemProperty.Equals				= (TItem a, TItem b) => EqualityComparer<TItem>.Default.Equals(a, b);
			FirstItemProperty.Equals2				= (TItem a, TItem b) => EqualityComparer<TItem>.Default.Equals(a, b);
				
			// Grows the shared list once to fit the 8 additions below: with 5 properties and
			// capacity 8, capacity becomes 13 before any Add.
			if(TypeInfo.Properties.Capacity < (TypeInfo.Properties.Count +
			 8))
			{
				TypeInfo.Properties.Capacity = TypeInfo.Properties.Count +
			 8;
			}
			TypeInfo.Properties.Add(LastItemProperty);
			TypeInfo.Properties.Add(ItemsProperty);
			TypeInfo.Properties.Add(CountProperty);
			TypeInfo.Properties.Add(CurrentItemProperty);
			TypeInfo.Properties.Add(CurrentItemIndexProperty);
			TypeInfo.Properties.Add(IsEmptyProperty);
			TypeInfo.Properties.Add(IsNotEmptyProperty);
			TypeInfo.Properties.Add(FirstItemProperty);
			// Rebuilds the name map over every registered property, including those added by base
			// classes; a later property with the same name replaces an earlier entry.
			foreach(IBindableProperty Property in TypeInfo.Properties)
			{
				TypeInfo.PropertyByName[Property.Name] = Property;
			}
		}
		#endregion

		#region CustomCode
		#endregion

		#region MustOverrideMethods
		/// <summary>
		/// Keeps the typed reference here and passes the same pool to the base class.
		/// </summary>
		protected void InitializeHandlerPool(_IPropertyHandlerPool_ PropertyHandlerPool)
		{
			this.PropertyHandlerPool = PropertyHandlerPool;
			base.InitializeHandlerPool(PropertyHandlerPool);
		}
		/// <summary>
		/// The pool is created with Owner set to this collection.
		/// </summary>
		protected override void InitializeHandlerPool()
		{
			InitializeHandlerPool(new _PropertyHandlerPool_<BindableCollection<TCollectionOwner, TItem>>() {Owner = this});
		}
		#endregion

		#region ParentMember
		/// <summary>
		/// Cores are initialised before base.Part1Initialize and before any binding attaches to
		/// them.
		/// </summary>
		protected override void Part1Initialize()
		{

			LastItemPropertyCore.Initialize    (BindableCollection<TCollectionOwner, TItem>.LastItemProperty);
			ItemsPropertyCore.Initialize    (BindableCollection<TCollectionOwner, TItem>.ItemsProperty);
			CountPropertyCore.Initialize    (BindableCollection<TCollectionOwner, TItem>.CountProperty);
			CurrentItemPropertyCore.Initialize    (BindableCollection<TCollectionOwner, TItem>.CurrentItemProperty);
			CurrentItemIndexPropertyCore.Initialize    (BindableCollection<TCollectionOwner, TItem>.CurrentItemIndexProperty);
			IsEmptyPropertyCore.Initialize    (BindableCollection<TCollectionOwner, TItem>.IsEmptyProperty);
			IsNotEmptyPropertyCore.Initialize    (BindableCollection<TCollectionOwner, TItem>.IsNotEmptyProperty);
			FirstItemPropertyCore.Initialize(BindableCollection<TCollectionOwner, TItem>.FirstItemProperty);

			// The base class initialises after the cores exist and before the bindings start.
			base.Part1Initialize();

			// Each binding's counter is raised exactly to its threshold, twice for the
			// single-source bindings and three times for Binding1, so every binding becomes active
			// here and computes its first value.
			BindableCollection_Binding0_IncrementDependencyCounter();
			BindableCollection_Binding0_IncrementDependencyCounter();
			BindableCollection_Binding1_IncrementDependencyCounter();
			BindableCollection_Binding1_IncrementDependencyCounter();
			BindableCollection_Binding1_IncrementDependencyCounter();
			BindableCollection_Binding2_IncrementDependencyCounter();
			BindableCollection_Binding2_IncrementDependencyCounter();
			BindableCollection_Binding3_IncrementDependencyCounter();
			BindableCollection_Binding3_IncrementDependencyCounter();
			BindableCollection_Binding4_IncrementDependencyCounter();
			BindableCollection_Binding4_IncrementDependencyCounter();
			BindableCollection_Binding5_IncrementDependencyCounter();
			BindableCollection_Binding5_IncrementDependencyCounter();
			// Registers CurrentItemIndex with TrackIsModified; none of the derived properties are
			// registered.
			this.TrackIsModified(ref _CurrentItemIndex,
			 CurrentItemIndexProperty);
		}

		#region Binding Methods

		#region Binding0
		/// <summary>
		/// Post-decrement compares the old value, so the binding detaches on the step down from 2
		/// to 1, the reverse of the step up in the increment. Each handle is removed and set back
		/// to 0.
		/// </summary>
		[DebuggerHidden]
		void BindableCollection_Binding0_DecrementDependencyCounter()
		{
			if(BindableCollection_Binding0_DependencyCounter-- == 2)
			{
				this._Count.RemoveCoercing<IPropertyOwner>(this, _BindableCollection_Binding0_Parameter1_Coercing, BindableCollection_Binding0_Parameter1_Coercing_CallbackHandle, this, false);
				BindableCollection_Binding0_Parameter1_Coercing_CallbackHandle = 0;
				this._Count.RemoveChanging<IPropertyOwner>(this, _BindableCollection_Binding0_Parameter1_Changing, BindableCollection_Binding0_Parameter1_Changing_CallbackHandle, this, false);
				BindableCollection_Binding0_Parameter1_Changing_CallbackHandle = 0;
				this._Count.RemoveChanged<IPropertyOwner>(this, _BindableCollection_Binding0_Parameter1_Changed, BindableCollection_Binding0_Parameter1_Changed_CallbackHandle, this, false);
				BindableCollection_Binding0_Parameter1_Changed_CallbackHandle = 0;
				// Only a reference-type target is reset to its default when the binding detaches;
				// a value-type target keeps its last value.
				if(this._LastItem.IsReferenceType)
				{
					this._LastItem.SetValue(this, this._LastItem.DefaultValue);
				}
			}
		}
		/// <summary>
		/// Pre-increment: the binding attaches on reaching 2. It registers coercing, changing and
		/// changed handlers on Count with InvokeCallback false, so nothing runs at registration.
		/// </summary>
		[DebuggerHidden]
		void BindableCollection_Binding0_IncrementDependencyCounter()
		{
			if(++BindableCollection_Binding0_DependencyCounter == 2)
			{
				BindableCollection_Binding0_Parameter1_Coercing_CallbackHandle = this._Count.AddCoercing<IPropertyOwner>(this, _BindableCollection_Binding0_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding0_Parameter1_Changing_CallbackHandle = this._Count.AddChanging<IPropertyOwner>(this, _BindableCollection_Binding0_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding0_Parameter1_Changed_CallbackHandle = this._Count.AddChanged<IPropertyOwner>(this, _BindableCollection_Binding0_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				// Computes and applies LastItem once right away, so it is correct before the first
				// Count change arrives.
				BindableCollection_Binding0_Calculate();
				this._LastItem.BeforeApplyNewValue(this);
				this._LastItem.ApplyNewValue(this);
			}
		}
		/// <summary>
		/// Calculates the new value of the bound member
		/// </summary>
		void BindableCollection_Binding0_Calculate()
		{
			TItem value = default(TItem);
			// Reads the new value of Count rather than its applied value, since the coercing phase
			// runs before Count is applied. On an insert into [A, B] the new count is 3 and
			// items[2] is already written, so LastItem becomes items[2]; a new count of 0 leaves
			// default(TItem).
			if(this._Count.NewValue > 0)
			{
				value = items[this._Count.NewValue - 1];
			}
			this._LastItem.SetNewValue(this, value);
		}
		/// <summary>
		/// Parameter carries the collection passed when the handler was attached. Coercing
		/// recomputes, changing prepares the target and changed applies it, so LastItem moves
		/// through the same three phases as Count.
		/// </summary>
		[DebuggerHidden]
		static void BindableCollection_Binding0_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This.BindableCollection_Binding0_Calculate();
			}
		}
		/// <summary>
		/// Prepares LastItem while Count is in its changing phase.
		/// </summary>
		[DebuggerHidden]
		static void BindableCollection_Binding0_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This._LastItem.BeforeApplyNewValue(This);
			}
		}
		/// <summary>
		/// Applies the LastItem computed in the coercing phase once Count has changed.
		/// </summary>
		[DebuggerHidden]
		static void BindableCollection_Binding0_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This._LastItem.ApplyNewValue(This);
			}
		}
		#endregion

		#region Binding1
		/// <summary>
		/// Binding1 uses 3 where the single-source bindings use 2, and Part1Initialize raises it
		/// three times; it detaches on the step down from 3 and removes its handlers from both
		/// Count and CurrentItemIndex.
		/// </summary>
		[DebuggerHidden]
		void BindableCollection_Binding1_DecrementDependencyCounter()
		{
			if(BindableCollection_Binding1_DependencyCounter-- == 3)
			{
				this._Count.RemoveCoercing<IPropertyOwner>(this, _BindableCollection_Binding1_Parameter1_Coercing, BindableCollection_Binding1_Parameter1_Coercing_CallbackHandle, this, false);
				BindableCollection_Binding1_Parameter1_Coercing_CallbackHandle = 0;
				this._Count.RemoveChanging<IPropertyOwner>(this, _BindableCollection_Binding1_Parameter1_Changing, BindableCollection_Binding1_Parameter1_Changing_CallbackHandle, this, false);
				BindableCollection_Binding1_Parameter1_Changing_CallbackHandle = 0;
				this._Count.RemoveChanged<IPropertyOwner>(this, _BindableCollection_Binding1_Parameter1_Changed, BindableCollection_Binding1_Parameter1_Changed_CallbackHandle, this, false);
				BindableCollection_Binding1_Parameter1_Changed_CallbackHandle = 0;
				this._CurrentItemIndex.RemoveCoercing<IPropertyOwner>(this, _BindableCollection_Binding1_Parameter2_Coercing, BindableCollection_Binding1_Parameter2_Coercing_CallbackHandle, this, false);
				BindableCollection_Binding1_Parameter2_Coercing_CallbackHandle = 0;
				this._CurrentItemIndex.RemoveChanging<IPropertyOwner>(this, _BindableCollection_Binding1_Parameter2_Changing, BindableCollection_Binding1_Parameter2_Changing_CallbackHandle, this, false);
				BindableCollection_Binding1_Parameter2_Changing_CallbackHandle = 0;
				this._CurrentItemIndex.RemoveChanged<IPropertyOwner>(this, _BindableCollection_Binding1_Parameter2_Changed, BindableCollection_Binding1_Parameter2_Changed_CallbackHandle, this, false);
				BindableCollection_Binding1_Parameter2_Changed_CallbackHandle = 0;
				if(this._CurrentItem.IsReferenceType)
				{
					this._CurrentItem.SetValue(this, this._CurrentItem.DefaultValue);
				}
			}
		}
		/// <summary>
		/// Attaches the same three handlers to Count and to CurrentItemIndex, so CurrentItem is
		/// recomputed when either changes, then computes and applies it once.
		/// </summary>
		[DebuggerHidden]
		void BindableCollection_Binding1_IncrementDependencyCounter()
		{
			if(++BindableCollection_Binding1_DependencyCounter == 3)
			{
				BindableCollection_Binding1_Parameter1_Coercing_CallbackHandle = this._Count.AddCoercing<IPropertyOwner>(this, _BindableCollection_Binding1_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding1_Parameter1_Changing_CallbackHandle = this._Count.AddChanging<IPropertyOwner>(this, _BindableCollection_Binding1_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding1_Parameter1_Changed_CallbackHandle = this._Count.AddChanged<IPropertyOwner>(this, _BindableCollection_Binding1_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding1_Parameter2_Coercing_CallbackHandle = this._CurrentItemIndex.AddCoercing<IPropertyOwner>(this, _BindableCollection_Binding1_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding1_Parameter2_Changing_CallbackHandle = this._CurrentItemIndex.AddChanging<IPropertyOwner>(this, _BindableCollection_Binding1_Parameter2_Changing, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding1_Parameter2_Changed_CallbackHandle = this._CurrentItemIndex.AddChanged<IPropertyOwner>(this, _BindableCollection_Binding1_Parameter2_Changed, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding1_Calculate();
				this._CurrentItem.BeforeApplyNewValue(this);
				this._CurrentItem.ApplyNewValue(this);
			}
		}
		/// <summary>
		/// Calculates the new value of the bound member
		/// </summary>
		void BindableCollection_Binding1_Calculate()
		{
			TItem value;
			// Uses the new values of both sources. Index -1 gives default(TItem); index 2 with a
			// new count of 2 is past the end and also gives default; index 1 with a new count of 3
			// gives items[1].
			if(this._CurrentItemIndex.NewValue < 0 || this._CurrentItemIndex.NewValue >= this._Count.NewValue)
			{
				value = default(TItem);
			}
			else
			{
				value = items[this._CurrentItemIndex.NewValue];
			}
			this._CurrentItem.SetNewValue(this, value);
		}
		/// <summary>
		/// The Count handlers and the CurrentItemIndex handlers below do the same work; only the
		/// source they are attached to differs.
		/// </summary>
		[DebuggerHidden]
		static void BindableCollection_Binding1_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This.BindableCollection_Binding1_Calculate();
			}
		}
		[DebuggerHidden]
		static void BindableCollection_Binding1_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This._CurrentItem.BeforeApplyNewValue(This);
			}
		}
		[DebuggerHidden]
		static void BindableCollection_Binding1_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This._CurrentItem.ApplyNewValue(This);
			}
		}
		/// <summary>
		/// Runs when CurrentItemIndex is coerced, for example when _RemoveAt sets the corrected
		/// selection.
		/// </summary>
		[DebuggerHidden]
		static void BindableCollection_Binding1_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This.BindableCollection_Binding1_Calculate();
			}
		}
		[DebuggerHidden]
		static void BindableCollection_Binding1_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This._CurrentItem.BeforeApplyNewValue(This);
			}
		}
		[DebuggerHidden]
		static void BindableCollection_Binding1_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This._CurrentItem.ApplyNewValue(This);
			}
		}
		#endregion

		#region Binding2
		/// <summary>
		/// Binding2 runs the other way: CurrentItem is the source and CurrentItemIndex the target.
		/// </summary>
		[DebuggerHidden]
		void BindableCollection_Binding2_DecrementDependencyCounter()
		{
			if(BindableCollection_Binding2_DependencyCounter-- == 2)
			{
				this._CurrentItem.RemoveCoercing<IPropertyOwner>(this, _BindableCollection_Binding2_Parameter1_Coercing, BindableCollection_Binding2_Parameter1_Coercing_CallbackHandle, this, false);
				BindableCollection_Binding2_Parameter1_Coercing_CallbackHandle = 0;
				this._CurrentItem.RemoveChanging<IPropertyOwner>(this, _BindableCollection_Binding2_Parameter1_Changing, BindableCollection_Binding2_Parameter1_Changing_CallbackHandle, this, false);
				BindableCollection_Binding2_Parameter1_Changing_CallbackHandle = 0;
				this._CurrentItem.RemoveChanged<IPropertyOwner>(this, _BindableCollection_Binding2_Parameter1_Changed, BindableCollection_Binding2_Parameter1_Changed_CallbackHandle, this, false);
				BindableCollection_Binding2_Parameter1_Changed_CallbackHandle = 0;
				if(this._CurrentItemIndex.IsReferenceType)
				{
					this._CurrentItemIndex.SetValue(this, this._CurrentItemIndex.DefaultValue);
				}
			}
		}
		/// <summary>
		/// Attaches to CurrentItem and computes the index once; Part1Initialize activates it after
		/// Binding1, so the first CurrentItem it reads is the one Binding1 has already computed.
		/// </summary>
		[DebuggerHidden]
		void BindableCollection_Binding2_IncrementDependencyCounter()
		{
			if(++BindableCollection_Binding2_DependencyCounter == 2)
			{
				BindableCollection_Binding2_Parameter1_Coercing_CallbackHandle = this._CurrentItem.AddCoercing<IPropertyOwner>(this, _BindableCollection_Binding2_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding2_Parameter1_Changing_CallbackHandle = this._CurrentItem.AddChanging<IPropertyOwner>(this, _BindableCollection_Binding2_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding2_Parameter1_Changed_CallbackHandle = this._CurrentItem.AddChanged<IPropertyOwner>(this, _BindableCollection_Binding2_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding2_Calculate();
				this._CurrentItemIndex.BeforeApplyNewValue(this);
				this._CurrentItemIndex.ApplyNewValue(this);
			}
		}
		/// <summary>
		/// Calculates the new value of the bound member
		/// </summary>
		void BindableCollection_Binding2_Calculate()
		{
			int value = -1;
			// A null CurrentItem gives -1 without searching; otherwise IndexOf returns the first
			// equal item, so with [A, B, A] and CurrentItem A it yields 0. For a value-type TItem
			// the null test never holds and IndexOf always runs.
			if(_CurrentItem.NewValue != null) value = IndexOf(_CurrentItem.NewValue);
			this._CurrentItemIndex.SetNewValue(this, value);
		}
		[DebuggerHidden]
		static void BindableCollection_Binding2_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This.BindableCollection_Binding2_Calculate();
			}
		}
		[DebuggerHidden]
		static void BindableCollection_Binding2_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This._CurrentItemIndex.BeforeApplyNewValue(This);
			}
		}
		[DebuggerHidden]
		static void BindableCollection_Binding2_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This._CurrentItemIndex.ApplyNewValue(This);
			}
		}
		#endregion

		#region Binding3
		/// <summary>
		/// Same single-source pattern on Count as Binding0, with IsEmpty as the target.
		/// </summary>
		[DebuggerHidden]
		void BindableCollection_Binding3_DecrementDependencyCounter()
		{
			if(BindableCollection_Binding3_DependencyCounter-- == 2)
			{
				this._Count.RemoveCoercing<IPropertyOwner>(this, _BindableCollection_Binding3_Parameter1_Coercing, BindableCollection_Binding3_Parameter1_Coercing_CallbackHandle, this, false);
				BindableCollection_Binding3_Parameter1_Coercing_CallbackHandle = 0;
				this._Count.RemoveChanging<IPropertyOwner>(this, _BindableCollection_Binding3_Parameter1_Changing, BindableCollection_Binding3_Parameter1_Changing_CallbackHandle, this, false);
				BindableCollection_Binding3_Parameter1_Changing_CallbackHandle = 0;
				this._Count.RemoveChanged<IPropertyOwner>(this, _BindableCollection_Binding3_Parameter1_Changed, BindableCollection_Binding3_Parameter1_Changed_CallbackHandle, this, false);
				BindableCollection_Binding3_Parameter1_Changed_CallbackHandle = 0;
				if(this._IsEmpty.IsReferenceType)
				{
					this._IsEmpty.SetValue(this, this._IsEmpty.DefaultValue);
				}
			}
		}
		[DebuggerHidden]
		void BindableCollection_Binding3_IncrementDependencyCounter()
		{
			if(++BindableCollection_Binding3_DependencyCounter == 2)
			{
				BindableCollection_Binding3_Parameter1_Coercing_CallbackHandle = this._Count.AddCoercing<IPropertyOwner>(this, _BindableCollection_Binding3_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding3_Parameter1_Changing_CallbackHandle = this._Count.AddChanging<IPropertyOwner>(this, _BindableCollection_Binding3_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding3_Parameter1_Changed_CallbackHandle = this._Count.AddChanged<IPropertyOwner>(this, _BindableCollection_Binding3_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding3_Calculate();
				this._IsEmpty.BeforeApplyNewValue(this);
				this._IsEmpty.ApplyNewValue(this);
			}
		}
		/// <summary>
		/// Calculates the new value of the bound member
		/// </summary>
		void BindableCollection_Binding3_Calculate()
		{
			// Uses the new count, so IsEmpty flips within the same change that takes Count from 0
			// to 1 or from 1 to 0.
			this._IsEmpty.SetNewValue(this, this._Count.NewValue == 0);
		}
		[DebuggerHidden]
		static void BindableCollection_Binding3_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This.BindableCollection_Binding3_Calculate();
			}
		}
		[DebuggerHidden]
		static void BindableCollection_Binding3_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This._IsEmpty.BeforeApplyNewValue(This);
			}
		}
		[DebuggerHidden]
		static void BindableCollection_Binding3_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This._IsEmpty.ApplyNewValue(This);
			}
		}
		#endregion

		#region Binding4
		/// <summary>
		/// Same single-source pattern on Count, with IsNotEmpty as the target.
		/// </summary>
		[DebuggerHidden]
		void BindableCollection_Binding4_DecrementDependencyCounter()
		{
			if(BindableCollection_Binding4_DependencyCounter-- == 2)
			{
				this._Count.RemoveCoercing<IPropertyOwner>(this, _BindableCollection_Binding4_Parameter1_Coercing, BindableCollection_Binding4_Parameter1_Coercing_CallbackHandle, this, false);
				BindableCollection_Binding4_Parameter1_Coercing_CallbackHandle = 0;
				this._Count.RemoveChanging<IPropertyOwner>(this, _BindableCollection_Binding4_Parameter1_Changing, BindableCollection_Binding4_Parameter1_Changing_CallbackHandle, this, false);
				BindableCollection_Binding4_Parameter1_Changing_CallbackHandle = 0;
				this._Count.RemoveChanged<IPropertyOwner>(this, _BindableCollection_Binding4_Parameter1_Changed, BindableCollection_Binding4_Parameter1_Changed_CallbackHandle, this, false);
				BindableCollection_Binding4_Parameter1_Changed_CallbackHandle = 0;
				if(this._IsNotEmpty.IsReferenceType)
				{
					this._IsNotEmpty.SetValue(this, this._IsNotEmpty.DefaultValue);
				}
			}
		}
		[DebuggerHidden]
		void BindableCollection_Binding4_IncrementDependencyCounter()
		{
			if(++BindableCollection_Binding4_DependencyCounter == 2)
			{
				BindableCollection_Binding4_Parameter1_Coercing_CallbackHandle = this._Count.AddCoercing<IPropertyOwner>(this, _BindableCollection_Binding4_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding4_Parameter1_Changing_CallbackHandle = this._Count.AddChanging<IPropertyOwner>(this, _BindableCollection_Binding4_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding4_Parameter1_Changed_CallbackHandle = this._Count.AddChanged<IPropertyOwner>(this, _BindableCollection_Binding4_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding4_Calculate();
				this._IsNotEmpty.BeforeApplyNewValue(this);
				this._IsNotEmpty.ApplyNewValue(this);
			}
		}
		/// <summary>
		/// Calculates the new value of the bound member
		/// </summary>
		void BindableCollection_Binding4_Calculate()
		{
			// Always the opposite of IsEmpty once both bindings have computed.
			this._IsNotEmpty.SetNewValue(this, this._Count.NewValue != 0);
		}
		[DebuggerHidden]
		static void BindableCollection_Binding4_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This.BindableCollection_Binding4_Calculate();
			}
		}
		[DebuggerHidden]
		static void BindableCollection_Binding4_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This._IsNotEmpty.BeforeApplyNewValue(This);
			}
		}
		[DebuggerHidden]
		static void BindableCollection_Binding4_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This._IsNotEmpty.ApplyNewValue(This);
			}
		}
		#endregion

		#region Binding5
		/// <summary>
		/// Same single-source pattern on Count, with FirstItem as the target.
		/// </summary>
		[DebuggerHidden]
		void BindableCollection_Binding5_DecrementDependencyCounter()
		{
			if(BindableCollection_Binding5_DependencyCounter-- == 2)
			{
				this._Count.RemoveCoercing<IPropertyOwner>(this, _BindableCollection_Binding5_Parameter1_Coercing, BindableCollection_Binding5_Parameter1_Coercing_CallbackHandle, this, false);
				BindableCollection_Binding5_Parameter1_Coercing_CallbackHandle = 0;
				this._Count.RemoveChanging<IPropertyOwner>(this, _BindableCollection_Binding5_Parameter1_Changing, BindableCollection_Binding5_Parameter1_Changing_CallbackHandle, this, false);
				BindableCollection_Binding5_Parameter1_Changing_CallbackHandle = 0;
				this._Count.RemoveChanged<IPropertyOwner>(this, _BindableCollection_Binding5_Parameter1_Changed, BindableCollection_Binding5_Parameter1_Changed_CallbackHandle, this, false);
				BindableCollection_Binding5_Parameter1_Changed_CallbackHandle = 0;
				if(this._FirstItem.IsReferenceType)
				{
					this._FirstItem.SetValue(this, this._FirstItem.DefaultValue);
				}
			}
		}
		[DebuggerHidden]
		void BindableCollection_Binding5_IncrementDependencyCounter()
		{
			if(++BindableCollection_Binding5_DependencyCounter == 2)
			{
				BindableCollection_Binding5_Parameter1_Coercing_CallbackHandle = this._Count.AddCoercing<IPropertyOwner>(this, _BindableCollection_Binding5_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding5_Parameter1_Changing_CallbackHandle = this._Count.AddChanging<IPropertyOwner>(this, _BindableCollection_Binding5_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding5_Parameter1_Changed_CallbackHandle = this._Count.AddChanged<IPropertyOwner>(this, _BindableCollection_Binding5_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				BindableCollection_Binding5_Calculate();
				this._FirstItem.BeforeApplyNewValue(this);
				this._FirstItem.ApplyNewValue(this);
			}
		}
		/// <summary>
		/// Calculates the new value of the bound member
		/// </summary>
		void BindableCollection_Binding5_Calculate()
		{
			TItem value = default(TItem);
			// Inserting X at 0 into [A] leaves [X, A] with a new count of 2, so FirstItem becomes
			// X; removing the last item gives a new count of 0 and default(TItem).
			if(this._Count.NewValue > 0)
			{
				value = items[0];
			}
			this._FirstItem.SetNewValue(this, value);
		}
		[DebuggerHidden]
		static void BindableCollection_Binding5_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This.BindableCollection_Binding5_Calculate();
			}
		}
		[DebuggerHidden]
		static void BindableCollection_Binding5_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This._FirstItem.BeforeApplyNewValue(This);
			}
		}
		[DebuggerHidden]
		static void BindableCollection_Binding5_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			{
				var This = (BindableCollection<TCollectionOwner, TItem>)Parameter;
				This._FirstItem.ApplyNewValue(This);
			}
		}
		#endregion
		#endregion

		#region CallbackHandlers
		/// <summary>
		/// The handlers are held as static delegates so each registration and removal reuses one
		/// delegate instance instead of creating a new one per call.
		/// </summary>
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _IsModified_Changed = IsModified_Changed;
		static CollectionHandler<BindableCollection<TCollectionOwner, TItem>> _ObjectBindableCollection_ItemRemoved = ObjectBindableCollection_ItemRemoved;
		static CollectionHandler<BindableCollection<TCollectionOwner, TItem>> _ObjectBindableCollection_ItemAdded = ObjectBindableCollection_ItemAdded;
		static CollectionHandler<BindableCollection<TCollectionOwner, TItem>> _ObjectBindableCollection_ItemMoved = ObjectBindableCollection_ItemMoved;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ObjectItem_IsModifiedChanged = ObjectItem_IsModifiedChanged;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding0_Parameter1_Coercing = BindableCollection_Binding0_Parameter1_Coercing;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding0_Parameter1_Changing = BindableCollection_Binding0_Parameter1_Changing;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding0_Parameter1_Changed = BindableCollection_Binding0_Parameter1_Changed;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding1_Parameter1_Coercing = BindableCollection_Binding1_Parameter1_Coercing;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding1_Parameter1_Changing = BindableCollection_Binding1_Parameter1_Changing;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding1_Parameter1_Changed = BindableCollection_Binding1_Parameter1_Changed;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding1_Parameter2_Coercing = BindableCollection_Binding1_Parameter2_Coercing;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding1_Parameter2_Changing = BindableCollection_Binding1_Parameter2_Changing;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding1_Parameter2_Changed = BindableCollection_Binding1_Parameter2_Changed;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding2_Parameter1_Coercing = BindableCollection_Binding2_Parameter1_Coercing;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding2_Parameter1_Changing = BindableCollection_Binding2_Parameter1_Changing;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding2_Parameter1_Changed = BindableCollection_Binding2_Parameter1_Changed;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding3_Parameter1_Coercing = BindableCollection_Binding3_Parameter1_Coercing;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding3_Parameter1_Changing = BindableCollection_Binding3_Parameter1_Changing;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding3_Parameter1_Changed = BindableCollection_Binding3_Parameter1_Changed;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding4_Parameter1_Coercing = BindableCollection_Binding4_Parameter1_Coercing;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding4_Parameter1_Changing = BindableCollection_Binding4_Parameter1_Changing;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding4_Parameter1_Changed = BindableCollection_Binding4_Parameter1_Changed;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding5_Parameter1_Coercing = BindableCollection_Binding5_Parameter1_Coercing;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding5_Parameter1_Changing = BindableCollection_Binding5_Parameter1_Changing;
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _BindableCollection_Binding5_Parameter1_Changed = BindableCollection_Binding5_Parameter1_Changed;
		#endregion
		#endregion
	}
	#endregion

}
#pragma warning disable 67
