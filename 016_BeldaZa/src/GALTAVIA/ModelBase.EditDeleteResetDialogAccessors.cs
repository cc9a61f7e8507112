/*
 * Gives outside access to the bindable values of ModelBase through three kinds of member. Ref
 * accessors hand out the core that stores each value. Event accessors route subscriptions into
 * that core's callback lists. Plain properties read or write through the same core. Every member
 * here works on one of the class's PropertyCore fields, so a handler added through an event and a
 * write made through a property meet in the same core. The string and enabled values offer
 * coercing, changing, changed, reset, set and listener-count events, while each click value offers
 * only a Triggered event, which joins the set list, and a listener-count event.
 */
namespace GALTAVIA
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Windows;
    using System.Xml.Serialization;
    using TALLALIO;
    using Brinenia.Framework;

    internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, TALLALIO.IViewModel
    {        
        /// <summary>
        /// Returns a reference to the field itself, not a copy, so a caller works on the stored
        /// core directly and any change made through it lands in this instance.
        /// DebuggerBrowsable.Never keeps this second route to the same field out of the debugger's
        /// variable views.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _EditProfileName_ProfileAlias { get { return ref EditProfileName_ProfileAliasPropertyCore; } }
        /// <summary>
        /// Changing handlers go through the core's Inner object together with the
        /// EditProfileName_ProfileAliasProperty descriptor. The Reset and Set events further down
        /// call the core directly and pass no descriptor. Every add in this class requests
        /// CallbackAddPosition.Last.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_ProfileAliasChanging
        {
            // DebuggerHidden on each accessor keeps the debugger from stepping into these one-line
            // forwards, so stepping over a subscription line moves straight on.
            [DebuggerHidden]
            add
            {
                // The boolean passed here is false on add and true on the matching remove, the
                // reverse of the Changed, Coercing and ListenerCountChanged pairs. When copying
                // this pattern for a new property, keep each pair's flags as they stand.
                this.EditProfileName_ProfileAliasPropertyCore.Inner.AddChanging(this, EditProfileName_ProfileAliasProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                // Removal passes the same handler, descriptor and null argument as the add, so a
                // handler is unsubscribed with exactly the arguments it was subscribed with.
                this.EditProfileName_ProfileAliasPropertyCore.Inner.RemoveChanging(this, EditProfileName_ProfileAliasProperty, value, null, true);
            }
        }
        
        /// <summary>
        /// Changed handlers are registered on Inner with the descriptor, like Changing, but with
        /// the opposite flag order.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_ProfileAliasChanged
        {
            [DebuggerHidden]
            add
            {
                // True on add and false on remove; this order is shared by every Changed, Coercing
                // and ListenerCountChanged pair in this class.
                this.EditProfileName_ProfileAliasPropertyCore.Inner.AddChanged(this, EditProfileName_ProfileAliasProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileName_ProfileAliasPropertyCore.Inner.RemoveChanged(this, EditProfileName_ProfileAliasProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Reset handlers are added on the core itself instead of Inner, with this as owner and no
        /// descriptor. Their add and remove calls take no boolean flag.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_ProfileAliasReset
        {
            [DebuggerHidden]
            add
            {
                // Takes the owner, the handler, null and the position, in that order; RemoveReset
                // takes the same values without the position.
                this.EditProfileName_ProfileAliasPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileName_ProfileAliasPropertyCore.RemoveReset(this, value, null);
            }
        }
        
        /// <summary>
        /// Set handlers sit on the core-level set list. The click values' Triggered events add to
        /// the same kind of list on their own cores.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_ProfileAliasSet
        {
            [DebuggerHidden]
            add
            {
                // Like Reset, this needs no descriptor and no flag; only the position is chosen,
                // and it is Last.
                this.EditProfileName_ProfileAliasPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileName_ProfileAliasPropertyCore.RemoveSet(this, value, null);
            }
        }
        
        /// <summary>
        /// Listener-count handlers go through Inner with the descriptor and the true-on-add,
        /// false-on-remove flag order.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_ProfileAliasListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                // This subscription is itself a listener on the core, so code reacting to count
                // changes should expect its own add to be counted too.
                this.EditProfileName_ProfileAliasPropertyCore.Inner.AddListenerCountChanged(this, EditProfileName_ProfileAliasProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileName_ProfileAliasPropertyCore.Inner.RemoveListenerCountChanged(this, EditProfileName_ProfileAliasProperty, value, null, false);
            }
        }
        /// <summary>
        /// Same reference pattern as above, for the string core behind EditProfileName_Text; the
        /// plain property near the end reads and writes this same field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _EditProfileName_Text { get { return ref EditProfileName_TextPropertyCore; } }
        /// <summary>
        /// Coercing is offered only for this Text value and for EditProfileOk_IsEnabled, not for
        /// ProfileAlias or the click values.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_TextCoercing
        {
            [DebuggerHidden]
            add
            {
                // Coercing follows the Changed flag order, true on add and false on remove, and is
                // routed through Inner with the EditProfileName_TextProperty descriptor.
                this.EditProfileName_TextPropertyCore.Inner.AddCoercing(this, EditProfileName_TextProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileName_TextPropertyCore.Inner.RemoveCoercing(this, EditProfileName_TextProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Same Changing pattern as for ProfileAlias, with the false-on-add, true-on-remove flags,
        /// but bound to the Text core and descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_TextChanging
        {
            [DebuggerHidden]
            add
            {
                this.EditProfileName_TextPropertyCore.Inner.AddChanging(this, EditProfileName_TextProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileName_TextPropertyCore.Inner.RemoveChanging(this, EditProfileName_TextProperty, value, null, true);
            }
        }
        
        /// <summary>
        /// Changed handlers for the Text value; writes through the EditProfileName_Text setter
        /// reach this core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_TextChanged
        {
            [DebuggerHidden]
            add
            {
                this.EditProfileName_TextPropertyCore.Inner.AddChanged(this, EditProfileName_TextProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileName_TextPropertyCore.Inner.RemoveChanged(this, EditProfileName_TextProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Reset list of the Text core, added without a descriptor like the other Reset events.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_TextReset
        {
            [DebuggerHidden]
            add
            {
                this.EditProfileName_TextPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileName_TextPropertyCore.RemoveReset(this, value, null);
            }
        }
        
        /// <summary>
        /// Set list of the Text core; the EditProfileName_Text setter calls SetValue on this same
        /// core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_TextSet
        {
            [DebuggerHidden]
            add
            {
                this.EditProfileName_TextPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileName_TextPropertyCore.RemoveSet(this, value, null);
            }
        }
        
        /// <summary>
        /// Listener-count handlers for the Text core, in the usual Inner, descriptor and true/false
        /// form.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_TextListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                this.EditProfileName_TextPropertyCore.Inner.AddListenerCountChanged(this, EditProfileName_TextProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileName_TextPropertyCore.Inner.RemoveListenerCountChanged(this, EditProfileName_TextProperty, value, null, false);
            }
        }
        /// <summary>
        /// Reference to the bool core behind the EditProfileCancel_Click pulse property; the same
        /// pattern repeats for every click value below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _EditProfileCancel_Click { get { return ref EditProfileCancel_ClickPropertyCore; } }
        
        /// <summary>
        /// Triggered is a Set subscription under another name: it adds the handler to this core's
        /// set list, the list each SetValue call in the EditProfileCancel_Click setter works
        /// against.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileCancel_ClickTriggered
        {
            [DebuggerHidden]
            add
            {
                // Uses AddSet on the core with no descriptor and no flag, exactly as the Set
                // events of the string values do.
                this.EditProfileCancel_ClickPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileCancel_ClickPropertyCore.RemoveSet(this, value, null);
            }
        }
        
        /// <summary>
        /// The click values expose only Triggered and this listener-count event; there is no
        /// Changing, Changed or Reset event for them here.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileCancel_ClickListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                // Same flag order as the other listener-count adds: true here, false on remove.
                this.EditProfileCancel_ClickPropertyCore.Inner.AddListenerCountChanged(this, EditProfileCancel_ClickProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileCancel_ClickPropertyCore.Inner.RemoveListenerCountChanged(this, EditProfileCancel_ClickProperty, value, null, false);
            }
        }
        /// <summary>
        /// Core of the delete pulse; handled exactly like the cancel pulse above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _EditProfileDelete_Click { get { return ref EditProfileDelete_ClickPropertyCore; } }
        
        /// <summary>
        /// Subscribes to the delete core's set list, which the EditProfileDelete_Click setter
        /// writes to twice per assignment.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileDelete_ClickTriggered
        {
            [DebuggerHidden]
            add
            {
                this.EditProfileDelete_ClickPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileDelete_ClickPropertyCore.RemoveSet(this, value, null);
            }
        }
        
        /// <summary>
        /// Listener-count event for the delete core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileDelete_ClickListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                this.EditProfileDelete_ClickPropertyCore.Inner.AddListenerCountChanged(this, EditProfileDelete_ClickProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileDelete_ClickPropertyCore.Inner.RemoveListenerCountChanged(this, EditProfileDelete_ClickProperty, value, null, false);
            }
        }
        /// <summary>
        /// Core of the OK pulse; handled exactly like the cancel pulse above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _EditProfileOk_Click { get { return ref EditProfileOk_ClickPropertyCore; } }
        
        /// <summary>
        /// Subscribes to the OK core's set list, which the EditProfileOk_Click setter writes to
        /// twice per assignment.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileOk_ClickTriggered
        {
            [DebuggerHidden]
            add
            {
                this.EditProfileOk_ClickPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileOk_ClickPropertyCore.RemoveSet(this, value, null);
            }
        }
        
        /// <summary>
        /// Listener-count event for the OK core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileOk_ClickListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                this.EditProfileOk_ClickPropertyCore.Inner.AddListenerCountChanged(this, EditProfileOk_ClickProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileOk_ClickPropertyCore.Inner.RemoveListenerCountChanged(this, EditProfileOk_ClickProperty, value, null, false);
            }
        }
        /// <summary>
        /// The CLR property EditProfileOk_IsEnabled has a getter only, so code that changes this
        /// value has to go through this reference or the field itself.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _EditProfileOk_IsEnabled { get { return ref EditProfileOk_IsEnabledPropertyCore; } }
        /// <summary>
        /// Coercing handlers for the enabled flag, in the same Inner, descriptor and true/false
        /// form as the Text coercing event.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileOk_IsEnabledCoercing
        {
            [DebuggerHidden]
            add
            {
                // Registered with the EditProfileOk_IsEnabledProperty descriptor, so every event
                // of this value names the same descriptor.
                this.EditProfileOk_IsEnabledPropertyCore.Inner.AddCoercing(this, EditProfileOk_IsEnabledProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileOk_IsEnabledPropertyCore.Inner.RemoveCoercing(this, EditProfileOk_IsEnabledProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Changing handlers for the enabled flag, with the false-on-add, true-on-remove flags
        /// shared by every Changing pair.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileOk_IsEnabledChanging
        {
            [DebuggerHidden]
            add
            {
                this.EditProfileOk_IsEnabledPropertyCore.Inner.AddChanging(this, EditProfileOk_IsEnabledProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileOk_IsEnabledPropertyCore.Inner.RemoveChanging(this, EditProfileOk_IsEnabledProperty, value, null, true);
            }
        }
        
        /// <summary>
        /// Changed handlers for the enabled flag.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileOk_IsEnabledChanged
        {
            [DebuggerHidden]
            add
            {
                this.EditProfileOk_IsEnabledPropertyCore.Inner.AddChanged(this, EditProfileOk_IsEnabledProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileOk_IsEnabledPropertyCore.Inner.RemoveChanged(this, EditProfileOk_IsEnabledProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Reset list of the enabled core, added without a descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileOk_IsEnabledReset
        {
            [DebuggerHidden]
            add
            {
                this.EditProfileOk_IsEnabledPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileOk_IsEnabledPropertyCore.RemoveReset(this, value, null);
            }
        }
        
        /// <summary>
        /// Set list of the enabled core; since no public setter exists, only writes made through
        /// the core reach these handlers.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileOk_IsEnabledSet
        {
            [DebuggerHidden]
            add
            {
                this.EditProfileOk_IsEnabledPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileOk_IsEnabledPropertyCore.RemoveSet(this, value, null);
            }
        }
        
        /// <summary>
        /// Listener-count handlers for the enabled core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileOk_IsEnabledListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                this.EditProfileOk_IsEnabledPropertyCore.Inner.AddListenerCountChanged(this, EditProfileOk_IsEnabledProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.EditProfileOk_IsEnabledPropertyCore.Inner.RemoveListenerCountChanged(this, EditProfileOk_IsEnabledProperty, value, null, false);
            }
        }
        /// <summary>
        /// Core of the delete-confirm pulse; handled exactly like the cancel pulse above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _DeleteProfileYes_Click { get { return ref DeleteProfileYes_ClickPropertyCore; } }
        
        /// <summary>
        /// Subscribes to this core's set list, which the DeleteProfileYes_Click setter writes to
        /// twice per assignment.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DeleteProfileYes_ClickTriggered
        {
            [DebuggerHidden]
            add
            {
                this.DeleteProfileYes_ClickPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.DeleteProfileYes_ClickPropertyCore.RemoveSet(this, value, null);
            }
        }
        
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DeleteProfileYes_ClickListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                this.DeleteProfileYes_ClickPropertyCore.Inner.AddListenerCountChanged(this, DeleteProfileYes_ClickProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.DeleteProfileYes_ClickPropertyCore.Inner.RemoveListenerCountChanged(this, DeleteProfileYes_ClickProperty, value, null, false);
            }
        }
        /// <summary>
        /// Core of the delete-decline pulse, with the same two events as the other click values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _DeleteProfileNo_Click { get { return ref DeleteProfileNo_ClickPropertyCore; } }
        
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DeleteProfileNo_ClickTriggered
        {
            [DebuggerHidden]
            add
            {
                this.DeleteProfileNo_ClickPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.DeleteProfileNo_ClickPropertyCore.RemoveSet(this, value, null);
            }
        }
        
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DeleteProfileNo_ClickListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                this.DeleteProfileNo_ClickPropertyCore.Inner.AddListenerCountChanged(this, DeleteProfileNo_ClickProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.DeleteProfileNo_ClickPropertyCore.Inner.RemoveListenerCountChanged(this, DeleteProfileNo_ClickProperty, value, null, false);
            }
        }
        /// <summary>
        /// Core of the reset-confirm pulse, with the same two events as the other click values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _ResetProfileYes_Click { get { return ref ResetProfileYes_ClickPropertyCore; } }
        
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetProfileYes_ClickTriggered
        {
            [DebuggerHidden]
            add
            {
                this.ResetProfileYes_ClickPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.ResetProfileYes_ClickPropertyCore.RemoveSet(this, value, null);
            }
        }
        
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetProfileYes_ClickListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                this.ResetProfileYes_ClickPropertyCore.Inner.AddListenerCountChanged(this, ResetProfileYes_ClickProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.ResetProfileYes_ClickPropertyCore.Inner.RemoveListenerCountChanged(this, ResetProfileYes_ClickProperty, value, null, false);
            }
        }
        /// <summary>
        /// Core of the reset-decline pulse, with the same two events as the other click values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _ResetProfileNo_Click { get { return ref ResetProfileNo_ClickPropertyCore; } }
        
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetProfileNo_ClickTriggered
        {
            [DebuggerHidden]
            add
            {
                this.ResetProfileNo_ClickPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.ResetProfileNo_ClickPropertyCore.RemoveSet(this, value, null);
            }
        }
        
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetProfileNo_ClickListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                this.ResetProfileNo_ClickPropertyCore.Inner.AddListenerCountChanged(this, ResetProfileNo_ClickProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.ResetProfileNo_ClickPropertyCore.Inner.RemoveListenerCountChanged(this, ResetProfileNo_ClickProperty, value, null, false);
            }
        }
        /// <summary>
        /// Core of the reset-all confirm pulse, with the same two events as the other click values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _ResetAllYes_Click { get { return ref ResetAllYes_ClickPropertyCore; } }
        
        /// <summary>
        /// Subscribes to the reset-all core's set list, which the ResetAllYes_Click setter writes
        /// to twice per assignment.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetAllYes_ClickTriggered
        {
            [DebuggerHidden]
            add
            {
                this.ResetAllYes_ClickPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.ResetAllYes_ClickPropertyCore.RemoveSet(this, value, null);
            }
        }
        
        /// <summary>
        /// Listener-count event for the reset-all core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetAllYes_ClickListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                this.ResetAllYes_ClickPropertyCore.Inner.AddListenerCountChanged(this, ResetAllYes_ClickProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this.ResetAllYes_ClickPropertyCore.Inner.RemoveListenerCountChanged(this, ResetAllYes_ClickProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Both accessors go through the core: reading returns its Value, and writing calls
        /// SetValue with this as owner rather than storing to a field. A write here therefore
        /// passes through the same core that the Text events above subscribe to.
        /// </summary>
        public string EditProfileName_Text { [DebuggerHidden] get { return this.EditProfileName_TextPropertyCore.Value; } [DebuggerHidden] set { this.EditProfileName_TextPropertyCore.SetValue(this, value); } }
        
        /// <summary>
        /// The setter makes two SetValue calls: first the given value, then the core's
        /// DefaultValue. Assigning true makes one call with true and one with the default, so the
        /// last write always leaves the default, and the getter is normally read between pulses
        /// rather than during one.
        /// </summary>
        public bool EditProfileCancel_Click { [DebuggerHidden] get { return this.EditProfileCancel_ClickPropertyCore.Value; } [DebuggerHidden] set { this.EditProfileCancel_ClickPropertyCore.SetValue(this, value); this.EditProfileCancel_ClickPropertyCore.SetValue(this, this.EditProfileCancel_ClickPropertyCore.DefaultValue); } }
        
        /// <summary>
        /// Same pulse as cancel: the given value goes to the delete core, then its DefaultValue.
        /// </summary>
        public bool EditProfileDelete_Click { [DebuggerHidden] get { return this.EditProfileDelete_ClickPropertyCore.Value; } [DebuggerHidden] set { this.EditProfileDelete_ClickPropertyCore.SetValue(this, value); this.EditProfileDelete_ClickPropertyCore.SetValue(this, this.EditProfileDelete_ClickPropertyCore.DefaultValue); } }
        
        /// <summary>
        /// Same pulse for OK. The separate EditProfileOk_IsEnabled value has no role in this
        /// setter.
        /// </summary>
        public bool EditProfileOk_Click { [DebuggerHidden] get { return this.EditProfileOk_ClickPropertyCore.Value; } [DebuggerHidden] set { this.EditProfileOk_ClickPropertyCore.SetValue(this, value); this.EditProfileOk_ClickPropertyCore.SetValue(this, this.EditProfileOk_ClickPropertyCore.DefaultValue); } }
        
        /// <summary>
        /// Read-only from outside; the value comes from the core, whose Coercing, Changing and
        /// Changed events are declared above.
        /// </summary>
        public bool EditProfileOk_IsEnabled { [DebuggerHidden] get { return this.EditProfileOk_IsEnabledPropertyCore.Value; } }
        
        /// <summary>
        /// Same two-step pulse on the delete-confirm core.
        /// </summary>
        public bool DeleteProfileYes_Click { [DebuggerHidden] get { return this.DeleteProfileYes_ClickPropertyCore.Value; } [DebuggerHidden] set { this.DeleteProfileYes_ClickPropertyCore.SetValue(this, value); this.DeleteProfileYes_ClickPropertyCore.SetValue(this, this.DeleteProfileYes_ClickPropertyCore.DefaultValue); } }
        
        /// <summary>
        /// Same two-step pulse on the delete-decline core.
        /// </summary>
        public bool DeleteProfileNo_Click { [DebuggerHidden] get { return this.DeleteProfileNo_ClickPropertyCore.Value; } [DebuggerHidden] set { this.DeleteProfileNo_ClickPropertyCore.SetValue(this, value); this.DeleteProfileNo_ClickPropertyCore.SetValue(this, this.DeleteProfileNo_ClickPropertyCore.DefaultValue); } }
        
        /// <summary>
        /// Same two-step pulse on the reset-confirm core.
        /// </summary>
        public bool ResetProfileYes_Click { [DebuggerHidden] get { return this.ResetProfileYes_ClickPropertyCore.Value; } [DebuggerHidden] set { this.ResetProfileYes_ClickPropertyCore.SetValue(this, value); this.ResetProfileYes_ClickPropertyCore.SetValue(this, this.ResetProfileYes_ClickPropertyCore.DefaultValue); } }
        
        /// <summary>
        /// Same two-step pulse on the reset-decline core.
        /// </summary>
        public bool ResetProfileNo_Click { [DebuggerHidden] get { return this.ResetProfileNo_ClickPropertyCore.Value; } [DebuggerHidden] set { this.ResetProfileNo_ClickPropertyCore.SetValue(this, value); this.ResetProfileNo_ClickPropertyCore.SetValue(this, this.ResetProfileNo_ClickPropertyCore.DefaultValue); } }
        
        /// <summary>
        /// Same two-step pulse on the reset-all confirm core.
        /// </summary>
        public bool ResetAllYes_Click { [DebuggerHidden] get { return this.ResetAllYes_ClickPropertyCore.Value; } [DebuggerHidden] set { this.ResetAllYes_ClickPropertyCore.SetValue(this, value); this.ResetAllYes_ClickPropertyCore.SetValue(this, this.ResetAllYes_ClickPropertyCore.DefaultValue); } }
        
        /// <summary>
        /// Same two-step pulse, on the ResetAllNo_ClickPropertyCore field: the given value, then
        /// that core's DefaultValue.
        /// </summary>
        public bool ResetAllNo_Click { [DebuggerHidden] get { return this.ResetAllNo_ClickPropertyCore.Value; } [DebuggerHidden] set { this.ResetAllNo_ClickPropertyCore.SetValue(this, value); this.ResetAllNo_ClickPropertyCore.SetValue(this, this.ResetAllNo_ClickPropertyCore.DefaultValue); } }
    }
}
