/*
 * Holds the profile-menu selection, a popup visibility flag and a set of one-shot trigger flags
 * for ModelBase, each kept in its own BindablePropertyCore field. Each entry is reached in up to
 * three ways: a get/set property that forwards to the core, events whose add and remove accessors
 * register handlers on that same core, and a ref accessor that hands out the core field itself.
 * Value properties such as MainProfileMenu_SelectedIndex make one SetValue(this, value) call per
 * write. Trigger properties such as About_Click make two calls per write, first the caller's value
 * and then the core's DefaultValue, and their Triggered events register on the core's set
 * handlers. Because values, handlers and descriptors all meet in the one core field per property,
 * replacing a field through its ref accessor changes what every accessor of that property works
 * on.
 */
namespace GALTAVIA
{
    internal partial class ModelBase : global::Brinenia.Framework.IPropertyOwner, global::System.ComponentModel.INotifyPropertyChanged, global::System.Xml.Serialization.IXmlSerializable, global::GALTAVIA.IModelBase, global::TALLALIO.IViewModel
    {
        /// <summary>
        /// Returns the items-source core field by reference rather than a value read from it, so a
        /// caller can call into the stored core directly or assign a whole new core over it. The
        /// attribute hides this accessor from debugger variable windows. The element type is a
        /// bindable collection of UserProfile.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref global::Brinenia.Framework.BindablePropertyCore<global::Brinenia.Framework.IBindableCollectionT<global::GALTAVIA.UserProfile>> _MainProfileMenu_ItemsSource { get => ref this.MainProfileMenu_ItemsSourcePropertyCore; }
        
        /// <summary>
        /// Selected position in the profile menu. No range check happens here, so a value such as
        /// -1, or one past the last profile, reaches SetValue unchanged. Any limit must come from
        /// the core or from a handler added through MainProfileMenu_SelectedIndexCoercing.
        /// </summary>
        public int MainProfileMenu_SelectedIndex
        {
            // DebuggerHidden keeps the debugger from stepping into this one-line forwarder, so a
            // step goes straight through to the caller.
            [global::System.Diagnostics.DebuggerHidden]
            get => this.MainProfileMenu_SelectedIndexPropertyCore.Value;
            // Passes this as the owner along with the new value. The property stores nothing
            // itself, so the core is the only place the index lives.
            [global::System.Diagnostics.DebuggerHidden]
            set => this.MainProfileMenu_SelectedIndexPropertyCore.SetValue(this, value);
        }
        
        /// <summary>
        /// Registers through the core's Inner together with MainProfileMenu_SelectedIndexProperty,
        /// the descriptor for this property. The remove accessor hands the same owner, descriptor
        /// and handler back, so a handler is removed only if it is the same delegate that was
        /// added.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_SelectedIndexCoercing
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_SelectedIndexPropertyCore.Inner.AddCoercing(this, MainProfileMenu_SelectedIndexProperty, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_SelectedIndexPropertyCore.Inner.RemoveCoercing(this, MainProfileMenu_SelectedIndexProperty, value);
        }
        
        /// <summary>
        /// Changing registrations take two extra arguments after the handler, null and a flag,
        /// which the coercing and changed registrations do not take.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_SelectedIndexChanging
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_SelectedIndexPropertyCore.Inner.AddChanging(this, MainProfileMenu_SelectedIndexProperty, value, null, false);
            // The remover passes true in the last position where the adder passes false, so the
            // two calls are not exact mirrors. When editing either accessor, keep both matched to
            // what the core's AddChanging and RemoveChanging expect.
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_SelectedIndexPropertyCore.Inner.RemoveChanging(this, MainProfileMenu_SelectedIndexProperty, value, null, true);
        }
        
        /// <summary>
        /// Same shape as the coercing registration: the core's Inner, the owner, the property
        /// descriptor and the handler, with no extra arguments.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_SelectedIndexChanged
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_SelectedIndexPropertyCore.Inner.AddChanged(this, MainProfileMenu_SelectedIndexProperty, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_SelectedIndexPropertyCore.Inner.RemoveChanged(this, MainProfileMenu_SelectedIndexProperty, value);
        }
        
        /// <summary>
        /// Unlike the coercing, changing and changed events, reset handlers are registered on the
        /// core itself rather than on Inner. Only the owner and the handler are passed, with no
        /// property descriptor.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_SelectedIndexReset
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_SelectedIndexPropertyCore.AddReset(this, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_SelectedIndexPropertyCore.RemoveReset(this, value);
        }
        
        /// <summary>
        /// Set handlers also live on the core directly. The trigger properties further down reuse
        /// this same AddSet/RemoveSet pair for their Triggered events.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_SelectedIndexSet
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_SelectedIndexPropertyCore.AddSet(this, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_SelectedIndexPropertyCore.RemoveSet(this, value);
        }
        
        /// <summary>
        /// Goes through Inner with the descriptor, which groups it with the coercing, changing and
        /// changed registrations rather than with reset and set.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_SelectedIndexListenerCountChanged
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_SelectedIndexPropertyCore.Inner.AddListenerCountChanged(this, MainProfileMenu_SelectedIndexProperty, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_SelectedIndexPropertyCore.Inner.RemoveListenerCountChanged(this, MainProfileMenu_SelectedIndexProperty, value);
        }
        
        /// <summary>
        /// Ref accessor for the selected-index core. Assigning through it swaps the core that the
        /// property and all seven events above read, write and register on.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref global::Brinenia.Framework.BindablePropertyCore<int> _MainProfileMenu_SelectedIndex { get => ref this.MainProfileMenu_SelectedIndexPropertyCore; }
        
        /// <summary>
        /// Selected UserProfile, kept in a core separate from MainProfileMenu_SelectedIndex.
        /// Nothing in these accessors keeps the item and the index in step, so setting one leaves
        /// the other untouched unless a handler on one of the cores updates it.
        /// </summary>
        public global::GALTAVIA.UserProfile MainProfileMenu_SelectedItem
        {
            [global::System.Diagnostics.DebuggerHidden]
            get => this.MainProfileMenu_SelectedItemPropertyCore.Value;
            // A null profile is forwarded to SetValue like any other value, because this accessor
            // adds no null check.
            [global::System.Diagnostics.DebuggerHidden]
            set => this.MainProfileMenu_SelectedItemPropertyCore.SetValue(this, value);
        }
        
        /// <summary>
        /// Each event in this group passes MainProfileMenu_SelectedItemProperty, not the index
        /// descriptor. Handlers are therefore filed under the selected item, even though both cores
        /// follow the same pattern.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_SelectedItemCoercing
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_SelectedItemPropertyCore.Inner.AddCoercing(this, MainProfileMenu_SelectedItemProperty, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_SelectedItemPropertyCore.Inner.RemoveCoercing(this, MainProfileMenu_SelectedItemProperty, value);
        }
        
        /// <summary>
        /// Same argument split as the index version: null and false when adding, null and true when
        /// removing.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_SelectedItemChanging
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_SelectedItemPropertyCore.Inner.AddChanging(this, MainProfileMenu_SelectedItemProperty, value, null, false);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_SelectedItemPropertyCore.Inner.RemoveChanging(this, MainProfileMenu_SelectedItemProperty, value, null, true);
        }
        
        /// <summary>
        /// Changed handlers for the item are separate from those for the index. A subscriber that
        /// needs both the position and the profile must subscribe to both events.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_SelectedItemChanged
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_SelectedItemPropertyCore.Inner.AddChanged(this, MainProfileMenu_SelectedItemProperty, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_SelectedItemPropertyCore.Inner.RemoveChanged(this, MainProfileMenu_SelectedItemProperty, value);
        }
        
        /// <summary>
        /// Reset and set registrations for the item mirror those for the index: owner and handler
        /// only, on the core rather than on Inner.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_SelectedItemReset
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_SelectedItemPropertyCore.AddReset(this, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_SelectedItemPropertyCore.RemoveReset(this, value);
        }
        
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_SelectedItemSet
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_SelectedItemPropertyCore.AddSet(this, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_SelectedItemPropertyCore.RemoveSet(this, value);
        }
        
        /// <summary>
        /// Uses the item descriptor with Inner, like the other Inner-based registrations in this
        /// group.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_SelectedItemListenerCountChanged
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_SelectedItemPropertyCore.Inner.AddListenerCountChanged(this, MainProfileMenu_SelectedItemProperty, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_SelectedItemPropertyCore.Inner.RemoveListenerCountChanged(this, MainProfileMenu_SelectedItemProperty, value);
        }
        
        /// <summary>
        /// Ref accessor for the item core. Assigning through it replaces the core that the property
        /// and all its events use.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref global::Brinenia.Framework.BindablePropertyCore<global::GALTAVIA.UserProfile> _MainProfileMenu_SelectedItem { get => ref this.MainProfileMenu_SelectedItemPropertyCore; }
        
        /// <summary>
        /// One-shot trigger rather than lasting state. Every write ends by writing the core's
        /// DefaultValue, so reading About_Click afterwards returns whatever the core holds after
        /// that second write, not the caller's value.
        /// </summary>
        public bool About_Click
        {
            [global::System.Diagnostics.DebuggerHidden]
            get => this.About_ClickPropertyCore.Value;
            [global::System.Diagnostics.DebuggerHidden]
            set
            {
                // The first write passes the caller's value to the core, with this as the owner.
                this.About_ClickPropertyCore.SetValue(this, value);
                // The second write puts the core's DefaultValue back at once. For example, with a
                // default of false, About_Click = true makes two writes, true then false, and if
                // the core stores both unchanged the getter then yields false. Setting false still
                // makes two writes of false.
                this.About_ClickPropertyCore.SetValue(this, this.About_ClickPropertyCore.DefaultValue);
            }
        }
        
        /// <summary>
        /// Triggered takes the place of a Set event for this flag. It registers on the same
        /// AddSet/RemoveSet pair as the value properties' Set events, so its handlers sit on the
        /// core that the setter writes twice.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> About_ClickTriggered
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.About_ClickPropertyCore.AddSet(this, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.About_ClickPropertyCore.RemoveSet(this, value);
        }
        
        /// <summary>
        /// Registers with the About_Click descriptor through Inner. This is the only other event
        /// this flag exposes besides Triggered.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> About_ClickListenerCountChanged
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.About_ClickPropertyCore.Inner.AddListenerCountChanged(this, About_ClickProperty, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.About_ClickPropertyCore.Inner.RemoveListenerCountChanged(this, About_ClickProperty, value);
        }
        
        /// <summary>
        /// Ref accessor for the About_Click core. Both the Triggered and ListenerCountChanged
        /// events follow whatever core is stored here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref global::Brinenia.Framework.BindablePropertyCore<bool> _About_Click { get => ref this.About_ClickPropertyCore; }
        
        /// <summary>
        /// Same two-write trigger as About_Click, but on its own core. Being a bool, it carries no
        /// profile, so a handler that needs the clicked entry can read it from
        /// MainProfileMenu_SelectedItem.
        /// </summary>
        public bool MainProfileMenu_ItemClick
        {
            [global::System.Diagnostics.DebuggerHidden]
            get => this.MainProfileMenu_ItemClickPropertyCore.Value;
            [global::System.Diagnostics.DebuggerHidden]
            set
            {
                this.MainProfileMenu_ItemClickPropertyCore.SetValue(this, value);
                // Restores DefaultValue right after the caller's value, so two clicks in a row
                // each produce two writes rather than being absorbed as an unchanged value.
                this.MainProfileMenu_ItemClickPropertyCore.SetValue(this, this.MainProfileMenu_ItemClickPropertyCore.DefaultValue);
            }
        }
        
        /// <summary>
        /// Subscribes to the item-click core's set handlers, which are separate from the add-item
        /// and edit-item cores.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_ItemClickTriggered
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_ItemClickPropertyCore.AddSet(this, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_ItemClickPropertyCore.RemoveSet(this, value);
        }
        
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_ItemClickListenerCountChanged
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_ItemClickPropertyCore.Inner.AddListenerCountChanged(this, MainProfileMenu_ItemClickProperty, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_ItemClickPropertyCore.Inner.RemoveListenerCountChanged(this, MainProfileMenu_ItemClickProperty, value);
        }
        
        /// <summary>
        /// Ref accessor for the item-click core.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref global::Brinenia.Framework.BindablePropertyCore<bool> _MainProfileMenu_ItemClick { get => ref this.MainProfileMenu_ItemClickPropertyCore; }
        
        /// <summary>
        /// Trigger for the add action in the profile menu. Its core and handlers are separate from
        /// the item-click trigger, so subscribing to one never hears the other.
        /// </summary>
        public bool MainProfileMenu_AddItemClick
        {
            [global::System.Diagnostics.DebuggerHidden]
            get => this.MainProfileMenu_AddItemClickPropertyCore.Value;
            [global::System.Diagnostics.DebuggerHidden]
            set
            {
                this.MainProfileMenu_AddItemClickPropertyCore.SetValue(this, value);
                // Resets to the default straight after the caller's value, following the same
                // order as every other trigger in this file: value first, default second.
                this.MainProfileMenu_AddItemClickPropertyCore.SetValue(this, this.MainProfileMenu_AddItemClickPropertyCore.DefaultValue);
            }
        }
        
        /// <summary>
        /// AddSet/RemoveSet pair on the add-item core. Removing a handler that was never added goes
        /// to RemoveSet in the same way.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_AddItemClickTriggered
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_AddItemClickPropertyCore.AddSet(this, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_AddItemClickPropertyCore.RemoveSet(this, value);
        }
        
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_AddItemClickListenerCountChanged
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_AddItemClickPropertyCore.Inner.AddListenerCountChanged(this, MainProfileMenu_AddItemClickProperty, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_AddItemClickPropertyCore.Inner.RemoveListenerCountChanged(this, MainProfileMenu_AddItemClickProperty, value);
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref global::Brinenia.Framework.BindablePropertyCore<bool> _MainProfileMenu_AddItemClick { get => ref this.MainProfileMenu_AddItemClickPropertyCore; }
        
        /// <summary>
        /// The only trigger typed object. The first write can carry any value, null included, and
        /// the object core's DefaultValue is written afterwards just the same.
        /// </summary>
        public object MainProfileMenu_EditItemClick
        {
            [global::System.Diagnostics.DebuggerHidden]
            get => this.MainProfileMenu_EditItemClickPropertyCore.Value;
            [global::System.Diagnostics.DebuggerHidden]
            set
            {
                this.MainProfileMenu_EditItemClickPropertyCore.SetValue(this, value);
                // After this line the core has last been asked to hold DefaultValue, so the value
                // given by the caller is visible only to handlers that act during the first write.
                this.MainProfileMenu_EditItemClickPropertyCore.SetValue(this, this.MainProfileMenu_EditItemClickPropertyCore.DefaultValue);
            }
        }
        
        /// <summary>
        /// Registers on the object-typed core. The handler signature is the same as for the bool
        /// triggers, since BindableHandler is not typed by the value.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_EditItemClickTriggered
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_EditItemClickPropertyCore.AddSet(this, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_EditItemClickPropertyCore.RemoveSet(this, value);
        }
        
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_EditItemClickListenerCountChanged
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_EditItemClickPropertyCore.Inner.AddListenerCountChanged(this, MainProfileMenu_EditItemClickProperty, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_EditItemClickPropertyCore.Inner.RemoveListenerCountChanged(this, MainProfileMenu_EditItemClickProperty, value);
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref global::Brinenia.Framework.BindablePropertyCore<object> _MainProfileMenu_EditItemClick { get => ref this.MainProfileMenu_EditItemClickPropertyCore; }
        
        /// <summary>
        /// A bool edit trigger with a core separate from MainProfileMenu_EditItemClick. Setting one
        /// never writes the other, and each has its own Triggered event.
        /// </summary>
        public bool MainProfileMenu_EditItemClick2
        {
            [global::System.Diagnostics.DebuggerHidden]
            get => this.MainProfileMenu_EditItemClick2PropertyCore.Value;
            [global::System.Diagnostics.DebuggerHidden]
            set
            {
                this.MainProfileMenu_EditItemClick2PropertyCore.SetValue(this, value);
                // Same value-then-default order as the object-typed edit trigger.
                this.MainProfileMenu_EditItemClick2PropertyCore.SetValue(this, this.MainProfileMenu_EditItemClick2PropertyCore.DefaultValue);
            }
        }
        
        /// <summary>
        /// Set-handler registration on the second edit core only.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_EditItemClick2Triggered
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_EditItemClick2PropertyCore.AddSet(this, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_EditItemClick2PropertyCore.RemoveSet(this, value);
        }
        
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MainProfileMenu_EditItemClick2ListenerCountChanged
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MainProfileMenu_EditItemClick2PropertyCore.Inner.AddListenerCountChanged(this, MainProfileMenu_EditItemClick2Property, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MainProfileMenu_EditItemClick2PropertyCore.Inner.RemoveListenerCountChanged(this, MainProfileMenu_EditItemClick2Property, value);
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref global::Brinenia.Framework.BindablePropertyCore<bool> _MainProfileMenu_EditItemClick2 { get => ref this.MainProfileMenu_EditItemClick2PropertyCore; }
        
        /// <summary>
        /// Trigger for a profile reset. It is a plain bool pulse like the others.
        /// </summary>
        public bool ResetProfile_Click
        {
            [global::System.Diagnostics.DebuggerHidden]
            get => this.ResetProfile_ClickPropertyCore.Value;
            [global::System.Diagnostics.DebuggerHidden]
            set
            {
                this.ResetProfile_ClickPropertyCore.SetValue(this, value);
                // Despite the name, this setter does not reach the core's reset handlers directly.
                // It makes the same two SetValue writes as every other trigger, so
                // ResetProfile_ClickTriggered is where subscribers hook in, not a Reset event.
                this.ResetProfile_ClickPropertyCore.SetValue(this, this.ResetProfile_ClickPropertyCore.DefaultValue);
            }
        }
        
        /// <summary>
        /// Registers on the ResetProfile_Click core's set handlers.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> ResetProfile_ClickTriggered
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.ResetProfile_ClickPropertyCore.AddSet(this, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.ResetProfile_ClickPropertyCore.RemoveSet(this, value);
        }
        
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> ResetProfile_ClickListenerCountChanged
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.ResetProfile_ClickPropertyCore.Inner.AddListenerCountChanged(this, ResetProfile_ClickProperty, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.ResetProfile_ClickPropertyCore.Inner.RemoveListenerCountChanged(this, ResetProfile_ClickProperty, value);
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref global::Brinenia.Framework.BindablePropertyCore<bool> _ResetProfile_Click { get => ref this.ResetProfile_ClickPropertyCore; }
        
        /// <summary>
        /// Bool trigger on a core separate from ResetProfile_Click, so subscribers to one are not
        /// called for the other.
        /// </summary>
        public bool ResetAll_Click
        {
            [global::System.Diagnostics.DebuggerHidden]
            get => this.ResetAll_ClickPropertyCore.Value;
            [global::System.Diagnostics.DebuggerHidden]
            set
            {
                this.ResetAll_ClickPropertyCore.SetValue(this, value);
                // Writes the default back right after the caller's value, in the same order as
                // ResetProfile_Click.
                this.ResetAll_ClickPropertyCore.SetValue(this, this.ResetAll_ClickPropertyCore.DefaultValue);
            }
        }
        
        /// <summary>
        /// Set-handler registration for ResetAll_Click.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> ResetAll_ClickTriggered
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.ResetAll_ClickPropertyCore.AddSet(this, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.ResetAll_ClickPropertyCore.RemoveSet(this, value);
        }
        
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> ResetAll_ClickListenerCountChanged
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.ResetAll_ClickPropertyCore.Inner.AddListenerCountChanged(this, ResetAll_ClickProperty, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.ResetAll_ClickPropertyCore.Inner.RemoveListenerCountChanged(this, ResetAll_ClickProperty, value);
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref global::Brinenia.Framework.BindablePropertyCore<bool> _ResetAll_Click { get => ref this.ResetAll_ClickPropertyCore; }
        
        /// <summary>
        /// Trigger on its own core. It does not write MessagePopup_IsVisible, so hiding the popup
        /// depends on what subscribes to MessagePopupCloseButton_ClickTriggered.
        /// </summary>
        public bool MessagePopupCloseButton_Click
        {
            [global::System.Diagnostics.DebuggerHidden]
            get => this.MessagePopupCloseButton_ClickPropertyCore.Value;
            [global::System.Diagnostics.DebuggerHidden]
            set
            {
                this.MessagePopupCloseButton_ClickPropertyCore.SetValue(this, value);
                // Restores the core's default straight away, as in every other trigger here.
                this.MessagePopupCloseButton_ClickPropertyCore.SetValue(this, this.MessagePopupCloseButton_ClickPropertyCore.DefaultValue);
            }
        }
        
        /// <summary>
        /// Registers on the close-button core's set handlers.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MessagePopupCloseButton_ClickTriggered
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MessagePopupCloseButton_ClickPropertyCore.AddSet(this, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MessagePopupCloseButton_ClickPropertyCore.RemoveSet(this, value);
        }
        
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MessagePopupCloseButton_ClickListenerCountChanged
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MessagePopupCloseButton_ClickPropertyCore.Inner.AddListenerCountChanged(this, MessagePopupCloseButton_ClickProperty, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MessagePopupCloseButton_ClickPropertyCore.Inner.RemoveListenerCountChanged(this, MessagePopupCloseButton_ClickProperty, value);
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref global::Brinenia.Framework.BindablePropertyCore<bool> _MessagePopupCloseButton_Click { get => ref this.MessagePopupCloseButton_ClickPropertyCore; }
        
        /// <summary>
        /// Plain value property: each write makes a single SetValue call with no return to the
        /// default. The visibility stays as last written until something writes it again, including
        /// the close-button trigger's handlers if they do so.
        /// </summary>
        public bool MessagePopup_IsVisible
        {
            [global::System.Diagnostics.DebuggerHidden]
            get => this.MessagePopup_IsVisiblePropertyCore.Value;
            // Forwards the value with this as the owner. No check compares it to the current value
            // before the call.
            [global::System.Diagnostics.DebuggerHidden]
            set => this.MessagePopup_IsVisiblePropertyCore.SetValue(this, value);
        }
        
        /// <summary>
        /// Coercing handlers for the popup flag, filed under MessagePopup_IsVisibleProperty through
        /// Inner.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MessagePopup_IsVisibleCoercing
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MessagePopup_IsVisiblePropertyCore.Inner.AddCoercing(this, MessagePopup_IsVisibleProperty, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MessagePopup_IsVisiblePropertyCore.Inner.RemoveCoercing(this, MessagePopup_IsVisibleProperty, value);
        }
        
        /// <summary>
        /// Same null/false on add and null/true on remove split as the other changing events.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MessagePopup_IsVisibleChanging
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MessagePopup_IsVisiblePropertyCore.Inner.AddChanging(this, MessagePopup_IsVisibleProperty, value, null, false);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MessagePopup_IsVisiblePropertyCore.Inner.RemoveChanging(this, MessagePopup_IsVisibleProperty, value, null, true);
        }
        
        /// <summary>
        /// Changed handlers for visibility register through Inner with the descriptor, like those
        /// of the selection properties.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MessagePopup_IsVisibleChanged
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MessagePopup_IsVisiblePropertyCore.Inner.AddChanged(this, MessagePopup_IsVisibleProperty, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MessagePopup_IsVisiblePropertyCore.Inner.RemoveChanged(this, MessagePopup_IsVisibleProperty, value);
        }
        
        /// <summary>
        /// Reset handlers for the popup flag go to the core itself, with only the owner and the
        /// handler, matching the reset events of the two selection properties.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::GALTAVIA.ModelBase, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> MessagePopup_IsVisibleReset
        {
            [global::System.Diagnostics.DebuggerHidden]
            add => this.MessagePopup_IsVisiblePropertyCore.AddReset(this, value);
            [global::System.Diagnostics.DebuggerHidden]
            remove => this.MessagePopup_IsVisiblePropertyCore.RemoveReset(this, value);
        }
    }
}
