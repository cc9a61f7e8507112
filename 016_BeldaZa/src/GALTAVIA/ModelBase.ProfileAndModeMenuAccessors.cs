namespace GALTAVIA
{
	using System.ComponentModel;
	using System.Xml.Serialization;
	using Brinenia.Framework;
	using TALLALIO;

	internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, IViewModel
	{

// BindableProperty part
#pragma warning disable
// BindableProperty region
// Property UserProfile
		/// <summary>
		/// Property: UserProfile
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<UserProfile> _UserProfile
        {
			// Returns the stored core by reference, so anything assigned through this accessor
			// replaces the field itself rather than a local copy.
			get { return ref UserProfilePropertyCore; }
        }

		/// <summary>
		/// Event raised after the UserProfile property has been reset by the reset API.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileReset
		{
			// Reset handlers are attached to the core directly rather than through Inner, and take
			// no property descriptor. Only Coercing, Changing, Changed and ListenerCountChanged go
			// through Inner with the descriptor.
			[System.Diagnostics.DebuggerHidden] add { UserProfilePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }
			// Removal passes the same null argument as the add above. Keep add and remove
			// arguments paired so that a handler can be detached again.
			[System.Diagnostics.DebuggerHidden] remove { UserProfilePropertyCore.RemoveReset(this, value, null); }
		}

		/// <summary>
		/// Event raised after the UserProfile property has been set by the set API.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileSet
		{
			// Set handlers use the same direct-core path as Reset. CallbackAddPosition.Last
			// appends the handler after those already registered.
			[System.Diagnostics.DebuggerHidden] add { UserProfilePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { UserProfilePropertyCore.RemoveSet(this, value, null); }
		}

		/// <summary>
		/// Event raised after the UserProfile's listener count has been changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileListenerCountChanged
		{
			// UserProfile has no value accessor or coercing/changing/changed events in this part.
			// It is still listed in ListenerCountChanged through its UserProfileProperty
			// descriptor.
			[System.Diagnostics.DebuggerHidden] add { UserProfilePropertyCore.Inner.AddListenerCountChanged(this, UserProfileProperty, value, null, true, CallbackAddPosition.Last); }
			// The flag is true on add and false on remove, the same pairing as Coercing and
			// Changed.
			[System.Diagnostics.DebuggerHidden] remove { UserProfilePropertyCore.Inner.RemoveListenerCountChanged(this, UserProfileProperty, value, null, false); }
		}

// Property UserProfileName
		/// <summary>
		/// Property: UserProfileName
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _UserProfileName
        {
			// Ref return of the core field, as for _UserProfile. It is hidden from the debugger
			// view, so watch windows show UserProfileName instead.
			get { return ref UserProfileNamePropertyCore; }
        }

		/// <summary>
		/// Gets or sets the value for UserProfileName.
		/// </summary>
		public string UserProfileName
		{
			// Reads the value held by the core; the getter adds no logic of its own.
			[System.Diagnostics.DebuggerHidden] get { return this.UserProfileNamePropertyCore.Value; }
			// Writes go through SetValue with this as owner rather than assigning the field, so
			// the owner-scoped coercing, changing and changed callbacks can see the write.
			[System.Diagnostics.DebuggerHidden] set { this.UserProfileNamePropertyCore.SetValue(this, value); }
		}

		/// <summary>
		/// Event raised when the UserProfileName property is being coerced.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileNameCoercing
		{
			// Coercing follows the true-on-add, false-on-remove flag pairing.
			[System.Diagnostics.DebuggerHidden] add { UserProfileNamePropertyCore.Inner.AddCoercing(this, UserProfileNameProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { UserProfileNamePropertyCore.Inner.RemoveCoercing(this, UserProfileNameProperty, value, null, false); }
		}

		/// <summary>
		/// Event raised when the UserProfileName property is being changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileNameChanging
		{
			// Changing is the one event that passes false on add and true on remove, the reverse
			// of the other Inner events. This reversal repeats for every property, so keep it when
			// adding or editing one.
			[System.Diagnostics.DebuggerHidden] add { UserProfileNamePropertyCore.Inner.AddChanging(this, UserProfileNameProperty, value, null, false, CallbackAddPosition.Last); }
			// Mirrors the reversed flag from the add accessor above.
			[System.Diagnostics.DebuggerHidden] remove { UserProfileNamePropertyCore.Inner.RemoveChanging(this, UserProfileNameProperty, value, null, true); }
		}

		/// <summary>
		/// Event raised after the UserProfileName property has been changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileNameChanged
		{
			// Changed uses the usual true-on-add, false-on-remove pairing and appends at the end
			// of the handler list.
			[System.Diagnostics.DebuggerHidden] add { UserProfileNamePropertyCore.Inner.AddChanged(this, UserProfileNameProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { UserProfileNamePropertyCore.Inner.RemoveChanged(this, UserProfileNameProperty, value, null, false); }
		}

		/// <summary>
		/// Event raised after the UserProfileName property has been reset by the reset API.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileNameReset
		{
			// Reset is registered on the core without a descriptor, like UserProfileReset.
			[System.Diagnostics.DebuggerHidden] add { UserProfileNamePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { UserProfileNamePropertyCore.RemoveReset(this, value, null); }
		}

		/// <summary>
		/// Event raised after the UserProfileName property has been set by the set API.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileNameSet
		{
			// Set is registered on the core without a descriptor, like UserProfileSet.
			[System.Diagnostics.DebuggerHidden] add { UserProfileNamePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { UserProfileNamePropertyCore.RemoveSet(this, value, null); }
		}

		/// <summary>
		/// Event raised after the UserProfileName's listener count has been changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileNameListenerCountChanged
		{
			// Listener-count handlers are keyed by UserProfileNameProperty. Passing another
			// property's descriptor here would attach the handler under that property.
			[System.Diagnostics.DebuggerHidden] add { UserProfileNamePropertyCore.Inner.AddListenerCountChanged(this, UserProfileNameProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { UserProfileNamePropertyCore.Inner.RemoveListenerCountChanged(this, UserProfileNameProperty, value, null, false); }
		}

// Property UserProfileIndex
		/// <summary>
		/// Property: UserProfileIndex
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<int> _UserProfileIndex
        {
			// Ref return of the int core field. Assigning through it replaces the whole core, not
			// only its value.
			get { return ref UserProfileIndexPropertyCore; }
        }

		/// <summary>
		/// Gets or sets the value for UserProfileIndex.
		/// </summary>
		public int UserProfileIndex
		{
			// Returns the int held by the core. This code shows no range check against the profile
			// list.
			[System.Diagnostics.DebuggerHidden] get { return this.UserProfileIndexPropertyCore.Value; }
			// SetValue, not a field write, so coercing handlers run before the value is stored.
			[System.Diagnostics.DebuggerHidden] set { this.UserProfileIndexPropertyCore.SetValue(this, value); }
		}

		/// <summary>
		/// Event raised when the UserProfileIndex property is being coerced.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileIndexCoercing
		{
			// Same flag pairing as the other Coercing events.
			[System.Diagnostics.DebuggerHidden] add { UserProfileIndexPropertyCore.Inner.AddCoercing(this, UserProfileIndexProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { UserProfileIndexPropertyCore.Inner.RemoveCoercing(this, UserProfileIndexProperty, value, null, false); }
		}

		/// <summary>
		/// Event raised when the UserProfileIndex property is being changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileIndexChanging
		{
			// Changing again passes false on add and true on remove, matching the other Changing
			// events.
			[System.Diagnostics.DebuggerHidden] add { UserProfileIndexPropertyCore.Inner.AddChanging(this, UserProfileIndexProperty, value, null, false, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { UserProfileIndexPropertyCore.Inner.RemoveChanging(this, UserProfileIndexProperty, value, null, true); }
		}

		/// <summary>
		/// Event raised after the UserProfileIndex property has been changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileIndexChanged
		{
			// Changed is appended last, so it runs after handlers that were added earlier.
			[System.Diagnostics.DebuggerHidden] add { UserProfileIndexPropertyCore.Inner.AddChanged(this, UserProfileIndexProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { UserProfileIndexPropertyCore.Inner.RemoveChanged(this, UserProfileIndexProperty, value, null, false); }
		}

		/// <summary>
		/// Event raised after the UserProfileIndex property has been reset by the reset API.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileIndexReset
		{
			// Reset goes directly on the core, as for the other properties.
			[System.Diagnostics.DebuggerHidden] add { UserProfileIndexPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { UserProfileIndexPropertyCore.RemoveReset(this, value, null); }
		}

		/// <summary>
		/// Event raised after the UserProfileIndex property has been set by the set API.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileIndexSet
		{
			// Set goes directly on the core, as for the other properties.
			[System.Diagnostics.DebuggerHidden] add { UserProfileIndexPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { UserProfileIndexPropertyCore.RemoveSet(this, value, null); }
		}

		/// <summary>
		/// Event raised after the UserProfileIndex's listener count has been changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UserProfileIndexListenerCountChanged
		{
			// Keyed by UserProfileIndexProperty; the descriptor must match this property.
			[System.Diagnostics.DebuggerHidden] add { UserProfileIndexPropertyCore.Inner.AddListenerCountChanged(this, UserProfileIndexProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { UserProfileIndexPropertyCore.Inner.RemoveListenerCountChanged(this, UserProfileIndexProperty, value, null, false); }
		}

// Property MainModeMenu_ItemsSource
		/// <summary>
		/// Property: MainModeMenu_ItemsSource
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<IBindableCollectionT<ContentType>> _MainModeMenu_ItemsSource
        {
			// Ref return of the collection core. Assigning through it replaces the core, not the
			// items in the collection.
			get { return ref MainModeMenu_ItemsSourcePropertyCore; }
        }

		/// <summary>
		/// Gets or sets the value for MainModeMenu_ItemsSource.
		/// </summary>
		public IBindableCollectionT<ContentType> MainModeMenu_ItemsSource
		{
			// Returns the collection reference held by the core.
			[System.Diagnostics.DebuggerHidden] get { return this.MainModeMenu_ItemsSourcePropertyCore.Value; }
			// Replacing the collection goes through SetValue so that the change events fire.
			// Adding or removing items inside the collection does not pass through this setter.
			[System.Diagnostics.DebuggerHidden] set { this.MainModeMenu_ItemsSourcePropertyCore.SetValue(this, value); }
		}

		/// <summary>
		/// Event raised when the MainModeMenu_ItemsSource property is being coerced.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_ItemsSourceCoercing
		{
			// Same Coercing flag pairing as the other properties.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_ItemsSourcePropertyCore.Inner.AddCoercing(this, MainModeMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_ItemsSourcePropertyCore.Inner.RemoveCoercing(this, MainModeMenu_ItemsSourceProperty, value, null, false); }
		}

		/// <summary>
		/// Event raised when the MainModeMenu_ItemsSource property is being changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_ItemsSourceChanging
		{
			// Reversed Changing flags, consistent with every other Changing event here.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_ItemsSourcePropertyCore.Inner.AddChanging(this, MainModeMenu_ItemsSourceProperty, value, null, false, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_ItemsSourcePropertyCore.Inner.RemoveChanging(this, MainModeMenu_ItemsSourceProperty, value, null, true); }
		}

		/// <summary>
		/// Event raised after the MainModeMenu_ItemsSource property has been changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_ItemsSourceChanged
		{
			// Changed handlers fire when the collection reference is replaced through the setter.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_ItemsSourcePropertyCore.Inner.AddChanged(this, MainModeMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_ItemsSourcePropertyCore.Inner.RemoveChanged(this, MainModeMenu_ItemsSourceProperty, value, null, false); }
		}

		/// <summary>
		/// Event raised after the MainModeMenu_ItemsSource property has been reset by the reset API.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_ItemsSourceReset
		{
			// Direct-core Reset registration without a descriptor.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_ItemsSourcePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_ItemsSourcePropertyCore.RemoveReset(this, value, null); }
		}

		/// <summary>
		/// Event raised after the MainModeMenu_ItemsSource property has been set by the set API.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_ItemsSourceSet
		{
			// Direct-core Set registration without a descriptor.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_ItemsSourcePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_ItemsSourcePropertyCore.RemoveSet(this, value, null); }
		}

		/// <summary>
		/// Event raised after the MainModeMenu_ItemsSource's listener count has been changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_ItemsSourceListenerCountChanged
		{
			// Keyed by MainModeMenu_ItemsSourceProperty.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_ItemsSourcePropertyCore.Inner.AddListenerCountChanged(this, MainModeMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_ItemsSourcePropertyCore.Inner.RemoveListenerCountChanged(this, MainModeMenu_ItemsSourceProperty, value, null, false); }
		}

// Property MainModeMenu_SelectedItem
		/// <summary>
		/// Property: MainModeMenu_SelectedItem
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<ContentType> _MainModeMenu_SelectedItem
        {
			// Ref return of the selected-item core field.
			get { return ref MainModeMenu_SelectedItemPropertyCore; }
        }

		/// <summary>
		/// Gets or sets the value for MainModeMenu_SelectedItem.
		/// </summary>
		public ContentType MainModeMenu_SelectedItem
		{
			// Returns the stored ContentType.
			[System.Diagnostics.DebuggerHidden] get { return this.MainModeMenu_SelectedItemPropertyCore.Value; }
			// Goes through SetValue, so coercion and change notification apply. No link to
			// MainModeMenu_SelectedIndex is made here; keeping the two in step is left to other
			// handlers.
			[System.Diagnostics.DebuggerHidden] set { this.MainModeMenu_SelectedItemPropertyCore.SetValue(this, value); }
		}

		/// <summary>
		/// Event raised when the MainModeMenu_SelectedItem property is being coerced.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_SelectedItemCoercing
		{
			// Same Coercing flag pairing.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_SelectedItemPropertyCore.Inner.AddCoercing(this, MainModeMenu_SelectedItemProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_SelectedItemPropertyCore.Inner.RemoveCoercing(this, MainModeMenu_SelectedItemProperty, value, null, false); }
		}

		/// <summary>
		/// Event raised when the MainModeMenu_SelectedItem property is being changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_SelectedItemChanging
		{
			// Reversed Changing flags, as elsewhere.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_SelectedItemPropertyCore.Inner.AddChanging(this, MainModeMenu_SelectedItemProperty, value, null, false, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_SelectedItemPropertyCore.Inner.RemoveChanging(this, MainModeMenu_SelectedItemProperty, value, null, true); }
		}

		/// <summary>
		/// Event raised after the MainModeMenu_SelectedItem property has been changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_SelectedItemChanged
		{
			// Changed is appended last.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_SelectedItemPropertyCore.Inner.AddChanged(this, MainModeMenu_SelectedItemProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_SelectedItemPropertyCore.Inner.RemoveChanged(this, MainModeMenu_SelectedItemProperty, value, null, false); }
		}

		/// <summary>
		/// Event raised after the MainModeMenu_SelectedItem property has been reset by the reset API.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_SelectedItemReset
		{
			// Direct-core Reset registration.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_SelectedItemPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_SelectedItemPropertyCore.RemoveReset(this, value, null); }
		}

		/// <summary>
		/// Event raised after the MainModeMenu_SelectedItem property has been set by the set API.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_SelectedItemSet
		{
			// Direct-core Set registration.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_SelectedItemPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_SelectedItemPropertyCore.RemoveSet(this, value, null); }
		}

		/// <summary>
		/// Event raised after the MainModeMenu_SelectedItem's listener count has been changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_SelectedItemListenerCountChanged
		{
			// Keyed by MainModeMenu_SelectedItemProperty.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_SelectedItemPropertyCore.Inner.AddListenerCountChanged(this, MainModeMenu_SelectedItemProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_SelectedItemPropertyCore.Inner.RemoveListenerCountChanged(this, MainModeMenu_SelectedItemProperty, value, null, false); }
		}

// Property MainModeMenu_SelectedIndex
		/// <summary>
		/// Property: MainModeMenu_SelectedIndex
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<int> _MainModeMenu_SelectedIndex
        {
			// Ref return of the selected-index core field.
			get { return ref MainModeMenu_SelectedIndexPropertyCore; }
        }

		/// <summary>
		/// Gets or sets the value for MainModeMenu_SelectedIndex.
		/// </summary>
		public int MainModeMenu_SelectedIndex
		{
			// Returns the stored int.
			[System.Diagnostics.DebuggerHidden] get { return this.MainModeMenu_SelectedIndexPropertyCore.Value; }
			// Goes through SetValue. Any range limit on the index would have to come from coercing
			// handlers, since none is applied here.
			[System.Diagnostics.DebuggerHidden] set { this.MainModeMenu_SelectedIndexPropertyCore.SetValue(this, value); }
		}

		/// <summary>
		/// Event raised when the MainModeMenu_SelectedIndex property is being coerced.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_SelectedIndexCoercing
		{
			// Same Coercing flag pairing.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_SelectedIndexPropertyCore.Inner.AddCoercing(this, MainModeMenu_SelectedIndexProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_SelectedIndexPropertyCore.Inner.RemoveCoercing(this, MainModeMenu_SelectedIndexProperty, value, null, false); }
		}

		/// <summary>
		/// Event raised when the MainModeMenu_SelectedIndex property is being changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_SelectedIndexChanging
		{
			// Reversed Changing flags, as elsewhere.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_SelectedIndexPropertyCore.Inner.AddChanging(this, MainModeMenu_SelectedIndexProperty, value, null, false, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_SelectedIndexPropertyCore.Inner.RemoveChanging(this, MainModeMenu_SelectedIndexProperty, value, null, true); }
		}

		/// <summary>
		/// Event raised after the MainModeMenu_SelectedIndex property has been changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_SelectedIndexChanged
		{
			// Changed is appended last.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_SelectedIndexPropertyCore.Inner.AddChanged(this, MainModeMenu_SelectedIndexProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_SelectedIndexPropertyCore.Inner.RemoveChanged(this, MainModeMenu_SelectedIndexProperty, value, null, false); }
		}

		/// <summary>
		/// Event raised after the MainModeMenu_SelectedIndex property has been reset by the reset API.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_SelectedIndexReset
		{
			// Direct-core Reset registration.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_SelectedIndexPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_SelectedIndexPropertyCore.RemoveReset(this, value, null); }
		}

		/// <summary>
		/// Event raised after the MainModeMenu_SelectedIndex property has been set by the set API.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_SelectedIndexSet
		{
			// Direct-core Set registration.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_SelectedIndexPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_SelectedIndexPropertyCore.RemoveSet(this, value, null); }
		}

		/// <summary>
		/// Event raised after the MainModeMenu_SelectedIndex's listener count has been changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainModeMenu_SelectedIndexListenerCountChanged
		{
			// Keyed by MainModeMenu_SelectedIndexProperty.
			[System.Diagnostics.DebuggerHidden] add { MainModeMenu_SelectedIndexPropertyCore.Inner.AddListenerCountChanged(this, MainModeMenu_SelectedIndexProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainModeMenu_SelectedIndexPropertyCore.Inner.RemoveListenerCountChanged(this, MainModeMenu_SelectedIndexProperty, value, null, false); }
		}

// Property MainProfileMenu_ItemsSource
		/// <summary>
		/// Gets or sets the value for MainProfileMenu_ItemsSource.
		/// </summary>
		public IBindableCollectionT<UserProfile> MainProfileMenu_ItemsSource
		{
			// Unlike the other properties, this one has no ref accessor to its core in this part.
			// Reads go only through this getter.
			[System.Diagnostics.DebuggerHidden] get { return this.MainProfileMenu_ItemsSourcePropertyCore.Value; }
			// Replacing the profile list goes through SetValue so that its events fire. Item
			// changes inside the collection bypass this setter.
			[System.Diagnostics.DebuggerHidden] set { this.MainProfileMenu_ItemsSourcePropertyCore.SetValue(this, value); }
		}

		/// <summary>
		/// Event raised when the MainProfileMenu_ItemsSource property is being coerced.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainProfileMenu_ItemsSourceCoercing
		{
			// Same Coercing flag pairing.
			[System.Diagnostics.DebuggerHidden] add { MainProfileMenu_ItemsSourcePropertyCore.Inner.AddCoercing(this, MainProfileMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainProfileMenu_ItemsSourcePropertyCore.Inner.RemoveCoercing(this, MainProfileMenu_ItemsSourceProperty, value, null, false); }
		}

		/// <summary>
		/// Event raised when the MainProfileMenu_ItemsSource property is being changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainProfileMenu_ItemsSourceChanging
		{
			// Reversed Changing flags, as elsewhere.
			[System.Diagnostics.DebuggerHidden] add { MainProfileMenu_ItemsSourcePropertyCore.Inner.AddChanging(this, MainProfileMenu_ItemsSourceProperty, value, null, false, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainProfileMenu_ItemsSourcePropertyCore.Inner.RemoveChanging(this, MainProfileMenu_ItemsSourceProperty, value, null, true); }
		}

		/// <summary>
		/// Event raised after the MainProfileMenu_ItemsSource property has been changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainProfileMenu_ItemsSourceChanged
		{
			// Changed is appended last.
			[System.Diagnostics.DebuggerHidden] add { MainProfileMenu_ItemsSourcePropertyCore.Inner.AddChanged(this, MainProfileMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainProfileMenu_ItemsSourcePropertyCore.Inner.RemoveChanged(this, MainProfileMenu_ItemsSourceProperty, value, null, false); }
		}

		/// <summary>
		/// Event raised after the MainProfileMenu_ItemsSource property has been reset by the reset API.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainProfileMenu_ItemsSourceReset
		{
			// Direct-core Reset registration.
			[System.Diagnostics.DebuggerHidden] add { MainProfileMenu_ItemsSourcePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainProfileMenu_ItemsSourcePropertyCore.RemoveReset(this, value, null); }
		}

		/// <summary>
		/// Event raised after the MainProfileMenu_ItemsSource property has been set by the set API.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainProfileMenu_ItemsSourceSet
		{
			// Direct-core Set registration.
			[System.Diagnostics.DebuggerHidden] add { MainProfileMenu_ItemsSourcePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainProfileMenu_ItemsSourcePropertyCore.RemoveSet(this, value, null); }
		}

		/// <summary>
		/// Event raised after the MainProfileMenu_ItemsSource's listener count has been changed.
		/// </summary>
		public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainProfileMenu_ItemsSourceListenerCountChanged
		{
			// Keyed by MainProfileMenu_ItemsSourceProperty.
			[System.Diagnostics.DebuggerHidden] add { MainProfileMenu_ItemsSourcePropertyCore.Inner.AddListenerCountChanged(this, MainProfileMenu_ItemsSourceProperty, value, null, true, CallbackAddPosition.Last); }
			[System.Diagnostics.DebuggerHidden] remove { MainProfileMenu_ItemsSourcePropertyCore.Inner.RemoveListenerCountChanged(this, MainProfileMenu_ItemsSourceProperty, value, null, false); }
		}
#pragma warning restore
// BindableProperty endregion
	}
}
