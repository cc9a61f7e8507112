/*
 * Gives ModelBase typed accessors and event wrappers over per-property cores. Each value property
 * reads its core's Value and writes through SetValue, passing this instance as owner. Each event's
 * add and remove accessors forward the handler into that core's callback lists. Some go to the
 * core directly (Reset, Set, Triggered) and the rest go through its Inner member along with the
 * matching property descriptor. The Click properties write a value and then put the default back.
 * NewProfileOk_IsEnabled has only a getter, and each underscore-prefixed ref accessor returns the
 * core field itself rather than a value read from it.
 */
namespace GALTAVIA {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Brinenia.Framework;

    internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, TALLALIO.IViewModel {
        /// <summary>
        /// Reset handlers are registered straight on the core, not on Inner, and without a property
        /// descriptor. Removal must pass the same delegate that was added.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetProfile_IsResponsiveReset {
            [DebuggerHidden]
            add {
                // CallbackAddPosition.Last is passed on every add in this file, so a new handler
                // is registered after the ones already in the core's list.
                ResetProfile_IsResponsivePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                ResetProfile_IsResponsivePropertyCore.RemoveReset(this, value, null);
            }
        }

        /// <summary>
        /// Set handlers sit on the same core as the Reset ones but in a separate list. Subscribing
        /// to one does not subscribe to the other.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetProfile_IsResponsiveSet {
            [DebuggerHidden]
            add {
                ResetProfile_IsResponsivePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                ResetProfile_IsResponsivePropertyCore.RemoveSet(this, value, null);
            }
        }

        /// <summary>
        /// Listener-count handlers go through Inner and need ResetProfile_IsResponsiveProperty as
        /// the descriptor. Add and remove must name the same descriptor so the handler is found
        /// again.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetProfile_IsResponsiveListenerCountChanged {
            [DebuggerHidden]
            add {
                // The flag is true here and false in the matching remove call. The other
                // Inner-based Coercing and Changed pairs in this file follow the same pattern.
                ResetProfile_IsResponsivePropertyCore.Inner.AddListenerCountChanged(this, ResetProfile_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                ResetProfile_IsResponsivePropertyCore.Inner.RemoveListenerCountChanged(this, ResetProfile_IsResponsiveProperty, value, null, false);
            }
        }


        /// <summary>
        /// The text has no backing field of its own. Reads come from
        /// AboutAlias_TextPropertyCore.Value and writes go through SetValue, so every Coercing,
        /// Changing, Changed or Set handler registered below sees writes made through this
        /// property.
        /// </summary>
        public string AboutAlias_Text {
            [DebuggerHidden]
            get {
                return AboutAlias_TextPropertyCore.Value;
            }
            [DebuggerHidden]
            set {
                // Passing this identifies the owning model to the core. Assigning the core's Value
                // directly would skip the SetValue path these events are attached to.
                AboutAlias_TextPropertyCore.SetValue(this, value);
            }
        }

        /// <summary>
        /// Coercing handlers are attached through Inner with AboutAlias_TextProperty as the
        /// descriptor. They belong to this text property only, not to the other properties in the
        /// class.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AboutAlias_TextCoercing {
            [DebuggerHidden]
            add {
                // The arguments are owner, descriptor, handler, null, a flag and the position.
                // Remove passes the same first four, so a handler added with one descriptor cannot
                // be removed with another.
                AboutAlias_TextPropertyCore.Inner.AddCoercing(this, AboutAlias_TextProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                AboutAlias_TextPropertyCore.Inner.RemoveCoercing(this, AboutAlias_TextProperty, value, null, false);
            }
        }

        /// <summary>
        /// Changing handlers are registered like Coercing and Changed, through Inner with the same
        /// descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AboutAlias_TextChanging {
            [DebuggerHidden]
            add {
                // Unlike Coercing, Changed and ListenerCountChanged, the Changing add passes false
                // and its remove passes true. Any new Changing wrapper should keep this same
                // pairing.
                AboutAlias_TextPropertyCore.Inner.AddChanging(this, AboutAlias_TextProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                // The flag value here mirrors the add call's, reversed, as in every Changing pair
                // in this file.
                AboutAlias_TextPropertyCore.Inner.RemoveChanging(this, AboutAlias_TextProperty, value, null, true);
            }
        }

        /// <summary>
        /// Changed handlers use the same Inner path and flag pairing as Coercing: true on add,
        /// false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AboutAlias_TextChanged {
            [DebuggerHidden]
            add {
                AboutAlias_TextPropertyCore.Inner.AddChanged(this, AboutAlias_TextProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                AboutAlias_TextPropertyCore.Inner.RemoveChanged(this, AboutAlias_TextProperty, value, null, false);
            }
        }

        /// <summary>
        /// Reset registration for the about text uses the core-level AddReset/RemoveReset pair, the
        /// same shape as ResetProfile_IsResponsiveReset above.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AboutAlias_TextReset {
            [DebuggerHidden]
            add {
                AboutAlias_TextPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                AboutAlias_TextPropertyCore.RemoveReset(this, value, null);
            }
        }

        /// <summary>
        /// Set handlers attach to the core directly, the same list the Click properties use for
        /// their Triggered events.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AboutAlias_TextSet {
            [DebuggerHidden]
            add {
                AboutAlias_TextPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                AboutAlias_TextPropertyCore.RemoveSet(this, value, null);
            }
        }

        /// <summary>
        /// Listener-count handlers go through Inner with AboutAlias_TextProperty, matching the
        /// pattern used for the other properties.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AboutAlias_TextListenerCountChanged {
            [DebuggerHidden]
            add {
                AboutAlias_TextPropertyCore.Inner.AddListenerCountChanged(this, AboutAlias_TextProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                AboutAlias_TextPropertyCore.Inner.RemoveListenerCountChanged(this, AboutAlias_TextProperty, value, null, false);
            }
        }

        /// <summary>
        /// Returns a reference to the core field itself, so a caller can act on the stored core
        /// rather than on a copy of it. DebuggerBrowsable Never keeps this alias out of debugger
        /// variable views, where it would duplicate AboutAlias_Text.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _AboutAlias_Text { get { return ref AboutAlias_TextPropertyCore; } }

        /// <summary>
        /// Acts as a one-shot trigger rather than a stored flag. The getter only reports what the
        /// core holds after the setter has finished.
        /// </summary>
        public bool AboutCancel_Click {
            [DebuggerHidden]
            get {
                return AboutCancel_ClickPropertyCore.Value;
            }
            [DebuggerHidden]
            set {
                // The assigned value goes through SetValue first, so anything the core raises for
                // a write sees the value the caller supplied.
                AboutCancel_ClickPropertyCore.SetValue(this, value);
                // The core's DefaultValue is then written back through SetValue. After
                // `AboutCancel_Click = true` returns, reading AboutCancel_Click gives
                // DefaultValue, not true. Swapping the two lines would leave the caller's value in
                // place, and both writes take the same SetValue path.
                AboutCancel_ClickPropertyCore.SetValue(this, AboutCancel_ClickPropertyCore.DefaultValue);
            }
        }

        /// <summary>
        /// Triggered is registered with AddSet, the same core call the text properties use for
        /// their Set events. A handler therefore hangs on SetValue, and each write done by the
        /// setter goes through that path.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AboutCancel_ClickTriggered {
            [DebuggerHidden]
            add {
                // No descriptor is passed here, matching every core-level AddSet/AddReset call in
                // this file.
                AboutCancel_ClickPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                AboutCancel_ClickPropertyCore.RemoveSet(this, value, null);
            }
        }

        /// <summary>
        /// The Click properties expose only Triggered and ListenerCountChanged. There is no
        /// Coercing, Changing or Changed wrapper for them in this file.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AboutCancel_ClickListenerCountChanged {
            [DebuggerHidden]
            add {
                AboutCancel_ClickPropertyCore.Inner.AddListenerCountChanged(this, AboutCancel_ClickProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                AboutCancel_ClickPropertyCore.Inner.RemoveListenerCountChanged(this, AboutCancel_ClickProperty, value, null, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _AboutCancel_Click { get { return ref AboutCancel_ClickPropertyCore; } }

        /// <summary>
        /// Same pulse pattern as AboutCancel_Click: write the value, then restore the core's
        /// DefaultValue.
        /// </summary>
        public bool AboutOk_Click {
            [DebuggerHidden]
            get {
                return AboutOk_ClickPropertyCore.Value;
            }
            [DebuggerHidden]
            set {
                // The first write carries the caller's value into SetValue.
                AboutOk_ClickPropertyCore.SetValue(this, value);
                // The second write resets the core, so repeated assignments of the same value each
                // go through SetValue again rather than finding the value already stored.
                AboutOk_ClickPropertyCore.SetValue(this, AboutOk_ClickPropertyCore.DefaultValue);
            }
        }

        /// <summary>
        /// Triggered again maps to the core's Set list, so subscribers are tied to writes through
        /// SetValue rather than to a distinct click event.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AboutOk_ClickTriggered {
            [DebuggerHidden]
            add {
                AboutOk_ClickPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                AboutOk_ClickPropertyCore.RemoveSet(this, value, null);
            }
        }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> AboutOk_ClickListenerCountChanged {
            [DebuggerHidden]
            add {
                AboutOk_ClickPropertyCore.Inner.AddListenerCountChanged(this, AboutOk_ClickProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                AboutOk_ClickPropertyCore.Inner.RemoveListenerCountChanged(this, AboutOk_ClickProperty, value, null, false);
            }
        }

        /// <summary>
        /// A ref alias to the OK click core, hidden from the debugger like the other underscore
        /// accessors.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _AboutOk_Click { get { return ref AboutOk_ClickPropertyCore; } }

        /// <summary>
        /// Same read/write-through shape as AboutAlias_Text, backed by
        /// NewProfileAlias_TextPropertyCore.
        /// </summary>
        public string NewProfileAlias_Text {
            [DebuggerHidden]
            get {
                return NewProfileAlias_TextPropertyCore.Value;
            }
            [DebuggerHidden]
            set {
                // Writes pass this as owner so the handlers registered on this core below apply to
                // them.
                NewProfileAlias_TextPropertyCore.SetValue(this, value);
            }
        }

        /// <summary>
        /// Coercing handlers for the new-profile text are keyed by NewProfileAlias_TextProperty.
        /// They do not receive writes made to AboutAlias_Text.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfileAlias_TextCoercing {
            [DebuggerHidden]
            add {
                NewProfileAlias_TextPropertyCore.Inner.AddCoercing(this, NewProfileAlias_TextProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                NewProfileAlias_TextPropertyCore.Inner.RemoveCoercing(this, NewProfileAlias_TextProperty, value, null, false);
            }
        }

        /// <summary>
        /// Follows the reversed flag pairing used by every Changing wrapper: false when adding,
        /// true when removing.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfileAlias_TextChanging {
            [DebuggerHidden]
            add {
                NewProfileAlias_TextPropertyCore.Inner.AddChanging(this, NewProfileAlias_TextProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                NewProfileAlias_TextPropertyCore.Inner.RemoveChanging(this, NewProfileAlias_TextProperty, value, null, true);
            }
        }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfileAlias_TextChanged {
            [DebuggerHidden]
            add {
                NewProfileAlias_TextPropertyCore.Inner.AddChanged(this, NewProfileAlias_TextProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                NewProfileAlias_TextPropertyCore.Inner.RemoveChanged(this, NewProfileAlias_TextProperty, value, null, false);
            }
        }

        /// <summary>
        /// Reset handlers are stored on the core itself, separately from the Inner callback lists.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfileAlias_TextReset {
            [DebuggerHidden]
            add {
                NewProfileAlias_TextPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                NewProfileAlias_TextPropertyCore.RemoveReset(this, value, null);
            }
        }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfileAlias_TextSet {
            [DebuggerHidden]
            add {
                NewProfileAlias_TextPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                NewProfileAlias_TextPropertyCore.RemoveSet(this, value, null);
            }
        }

        /// <summary>
        /// Listener-count handlers for the new-profile text use the Inner path with
        /// NewProfileAlias_TextProperty as the descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfileAlias_TextListenerCountChanged {
            [DebuggerHidden]
            add {
                NewProfileAlias_TextPropertyCore.Inner.AddListenerCountChanged(this, NewProfileAlias_TextProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                NewProfileAlias_TextPropertyCore.Inner.RemoveListenerCountChanged(this, NewProfileAlias_TextProperty, value, null, false);
            }
        }

        /// <summary>
        /// Gives callers the core field by reference, for code that needs the core itself rather
        /// than the string it holds.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _NewProfileAlias_Text { get { return ref NewProfileAlias_TextPropertyCore; } }

        /// <summary>
        /// Same pulse pattern as the about dialog's buttons: the caller's value is written, then
        /// DefaultValue is written back.
        /// </summary>
        public bool NewProfileCancel_Click {
            [DebuggerHidden]
            get {
                return NewProfileCancel_ClickPropertyCore.Value;
            }
            [DebuggerHidden]
            set {
                // The value must be written before the reset below. With the order reversed, the
                // property would keep the caller's value.
                NewProfileCancel_ClickPropertyCore.SetValue(this, value);
                // Restoring the default means a later read, for example after
                // `NewProfileCancel_Click = true`, returns DefaultValue.
                NewProfileCancel_ClickPropertyCore.SetValue(this, NewProfileCancel_ClickPropertyCore.DefaultValue);
            }
        }

        /// <summary>
        /// Triggered subscribes through AddSet, tying the handler to this core's SetValue writes.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfileCancel_ClickTriggered {
            [DebuggerHidden]
            add {
                NewProfileCancel_ClickPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                NewProfileCancel_ClickPropertyCore.RemoveSet(this, value, null);
            }
        }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfileCancel_ClickListenerCountChanged {
            [DebuggerHidden]
            add {
                NewProfileCancel_ClickPropertyCore.Inner.AddListenerCountChanged(this, NewProfileCancel_ClickProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                NewProfileCancel_ClickPropertyCore.Inner.RemoveListenerCountChanged(this, NewProfileCancel_ClickProperty, value, null, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _NewProfileCancel_Click { get { return ref NewProfileCancel_ClickPropertyCore; } }

        /// <summary>
        /// Pulse-style like the other Click properties: every assignment ends with the core back at
        /// DefaultValue.
        /// </summary>
        public bool NewProfileOk_Click {
            [DebuggerHidden]
            get {
                return NewProfileOk_ClickPropertyCore.Value;
            }
            [DebuggerHidden]
            set {
                // The first SetValue carries the caller's value.
                NewProfileOk_ClickPropertyCore.SetValue(this, value);
                // The second SetValue restores DefaultValue so the next assignment starts from the
                // default again.
                NewProfileOk_ClickPropertyCore.SetValue(this, NewProfileOk_ClickPropertyCore.DefaultValue);
            }
        }

        /// <summary>
        /// Maps to the core's Set list, the same way as the other Triggered events.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfileOk_ClickTriggered {
            [DebuggerHidden]
            add {
                NewProfileOk_ClickPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                NewProfileOk_ClickPropertyCore.RemoveSet(this, value, null);
            }
        }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfileOk_ClickListenerCountChanged {
            [DebuggerHidden]
            add {
                NewProfileOk_ClickPropertyCore.Inner.AddListenerCountChanged(this, NewProfileOk_ClickProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                NewProfileOk_ClickPropertyCore.Inner.RemoveListenerCountChanged(this, NewProfileOk_ClickProperty, value, null, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _NewProfileOk_Click { get { return ref NewProfileOk_ClickPropertyCore; } }

        /// <summary>
        /// Read-only from this accessor: there is no setter. The value can only change through the
        /// core, for example via the _NewProfileOk_IsEnabled ref accessor below.
        /// </summary>
        public bool NewProfileOk_IsEnabled {
            [DebuggerHidden]
            get {
                return NewProfileOk_IsEnabledPropertyCore.Value;
            }
        }

        /// <summary>
        /// Even without a public setter, the full set of Coercing, Changing, Changed, Reset, Set
        /// and ListenerCountChanged wrappers is exposed. Handlers can still observe writes made to
        /// the core by other code.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfileOk_IsEnabledCoercing {
            [DebuggerHidden]
            add {
                NewProfileOk_IsEnabledPropertyCore.Inner.AddCoercing(this, NewProfileOk_IsEnabledProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                NewProfileOk_IsEnabledPropertyCore.Inner.RemoveCoercing(this, NewProfileOk_IsEnabledProperty, value, null, false);
            }
        }

        /// <summary>
        /// Same reversed Changing flag pairing as the text properties.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfileOk_IsEnabledChanging {
            [DebuggerHidden]
            add {
                NewProfileOk_IsEnabledPropertyCore.Inner.AddChanging(this, NewProfileOk_IsEnabledProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                NewProfileOk_IsEnabledPropertyCore.Inner.RemoveChanging(this, NewProfileOk_IsEnabledProperty, value, null, true);
            }
        }

        /// <summary>
        /// Changed handlers here run on writes to the core, since this property has no setter of
        /// its own.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfileOk_IsEnabledChanged {
            [DebuggerHidden]
            add {
                NewProfileOk_IsEnabledPropertyCore.Inner.AddChanged(this, NewProfileOk_IsEnabledProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                NewProfileOk_IsEnabledPropertyCore.Inner.RemoveChanged(this, NewProfileOk_IsEnabledProperty, value, null, false);
            }
        }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfileOk_IsEnabledReset {
            [DebuggerHidden]
            add {
                NewProfileOk_IsEnabledPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                NewProfileOk_IsEnabledPropertyCore.RemoveReset(this, value, null);
            }
        }

        /// <summary>
        /// Set handlers attach directly to NewProfileOk_IsEnabledPropertyCore, outside Inner.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfileOk_IsEnabledSet {
            [DebuggerHidden]
            add {
                NewProfileOk_IsEnabledPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                NewProfileOk_IsEnabledPropertyCore.RemoveSet(this, value, null);
            }
        }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfileOk_IsEnabledListenerCountChanged {
            [DebuggerHidden]
            add {
                NewProfileOk_IsEnabledPropertyCore.Inner.AddListenerCountChanged(this, NewProfileOk_IsEnabledProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                NewProfileOk_IsEnabledPropertyCore.Inner.RemoveListenerCountChanged(this, NewProfileOk_IsEnabledProperty, value, null, false);
            }
        }

        /// <summary>
        /// The only member in this file that hands out the enabled-state core for writing, and it
        /// does so by reference rather than as a copy.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _NewProfileOk_IsEnabled { get { return ref NewProfileOk_IsEnabledPropertyCore; } }

        /// <summary>
        /// Same read/write-through shape as the other string properties, backed by
        /// EditProfileName_ProfileNamePropertyCore.
        /// </summary>
        public string EditProfileName_ProfileName {
            [DebuggerHidden]
            get {
                return EditProfileName_ProfileNamePropertyCore.Value;
            }
            [DebuggerHidden]
            set {
                // The setter does not reset afterwards, so the written name stays readable, unlike
                // the Click properties.
                EditProfileName_ProfileNamePropertyCore.SetValue(this, value);
            }
        }

        /// <summary>
        /// Coercing handlers are keyed by EditProfileName_ProfileNameProperty. Each property uses
        /// its own descriptor, so handlers never cross between cores.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_ProfileNameCoercing {
            [DebuggerHidden]
            add {
                EditProfileName_ProfileNamePropertyCore.Inner.AddCoercing(this, EditProfileName_ProfileNameProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                EditProfileName_ProfileNamePropertyCore.Inner.RemoveCoercing(this, EditProfileName_ProfileNameProperty, value, null, false);
            }
        }

        /// <summary>
        /// Keeps the Changing pairing of false on add and true on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_ProfileNameChanging {
            [DebuggerHidden]
            add {
                EditProfileName_ProfileNamePropertyCore.Inner.AddChanging(this, EditProfileName_ProfileNameProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                EditProfileName_ProfileNamePropertyCore.Inner.RemoveChanging(this, EditProfileName_ProfileNameProperty, value, null, true);
            }
        }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_ProfileNameChanged {
            [DebuggerHidden]
            add {
                EditProfileName_ProfileNamePropertyCore.Inner.AddChanged(this, EditProfileName_ProfileNameProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                EditProfileName_ProfileNamePropertyCore.Inner.RemoveChanged(this, EditProfileName_ProfileNameProperty, value, null, false);
            }
        }

        /// <summary>
        /// Reset uses the core-level pair, with no descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_ProfileNameReset {
            [DebuggerHidden]
            add {
                EditProfileName_ProfileNamePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                EditProfileName_ProfileNamePropertyCore.RemoveReset(this, value, null);
            }
        }

        /// <summary>
        /// Set handlers for the profile name go to the core's Set list.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_ProfileNameSet {
            [DebuggerHidden]
            add {
                EditProfileName_ProfileNamePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                EditProfileName_ProfileNamePropertyCore.RemoveSet(this, value, null);
            }
        }

        /// <summary>
        /// Listener-count handlers use Inner with the profile-name descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_ProfileNameListenerCountChanged {
            [DebuggerHidden]
            add {
                EditProfileName_ProfileNamePropertyCore.Inner.AddListenerCountChanged(this, EditProfileName_ProfileNameProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                EditProfileName_ProfileNamePropertyCore.Inner.RemoveListenerCountChanged(this, EditProfileName_ProfileNameProperty, value, null, false);
            }
        }

        /// <summary>
        /// Ref alias to the profile-name core, hidden from debugger views.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _EditProfileName_ProfileName { get { return ref EditProfileName_ProfileNamePropertyCore; } }

        /// <summary>
        /// Backed by its own core, EditProfileName_ProfileAliasPropertyCore, separate from both
        /// EditProfileName_ProfileName and NewProfileAlias_Text, so each holds its own value.
        /// </summary>
        public string EditProfileName_ProfileAlias {
            [DebuggerHidden]
            get {
                return EditProfileName_ProfileAliasPropertyCore.Value;
            }
            [DebuggerHidden]
            set {
                // Writes go through SetValue with this as owner, the same as the other string
                // setters.
                EditProfileName_ProfileAliasPropertyCore.SetValue(this, value);
            }
        }

        /// <summary>
        /// Coercing handlers for the alias are registered through Inner with
        /// EditProfileName_ProfileAliasProperty. The remove call must pass that same descriptor and
        /// delegate.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfileName_ProfileAliasCoercing {
            [DebuggerHidden]
            add {
                EditProfileName_ProfileAliasPropertyCore.Inner.AddCoercing(this, EditProfileName_ProfileAliasProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove {
                EditProfileName_ProfileAliasPropertyCore.Inner.RemoveCoercing(this, EditProfileName_ProfileAliasProperty, value, null, false);
            }
        }
    }
}
