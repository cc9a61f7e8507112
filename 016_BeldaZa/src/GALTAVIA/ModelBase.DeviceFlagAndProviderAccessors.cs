/*
 * Exposes a group of bindable properties on the view model: read-only flags such as
 * HasOutputDeviceInfo and IsEndpointSupported, three provider references, the current endpoint
 * info and the selected main-input menu item. Each value is stored in a matching ...PropertyCore.
 * Getters read its Value, and setters call SetValue with this model, so every assignment goes
 * through the core rather than a plain field. The events hold no storage of their own. Their add
 * and remove accessors pass handlers to the core, most through its Inner object together with the
 * static ...Property descriptor. Set and Reset handlers are registered on the core directly, and
 * the ref accessors give out the cores themselves for in-place work.
 */
using Brinenia.Framework;
using System.Diagnostics;

namespace GALTAVIA {
    using TALLALIO;

    internal partial class ModelBase : IViewModel {
        /// <summary>
        /// Set handlers go to the core itself rather than through Inner, and they take no property
        /// descriptor, unlike the Coercing, Changing, Changed and ListenerCountChanged events.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> HasInputDeviceInfoSet {
            // AddSet receives this model as owner, the handler, a null extra argument and the add
            // position. Removal must repeat the same owner, handler and null.
            add => HasInputDeviceInfoPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            // The (object) cast gives the null a type, so it binds to the object-typed parameter
            // of RemoveSet; it mirrors the null passed on add.
            remove => HasInputDeviceInfoPropertyCore.RemoveSet(this, value, (object)null);
        }
        /// <summary>
        /// Listener-count handlers are registered through Inner with the property descriptor, the
        /// same route as the change events, not on the core directly like Set and Reset.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason>
            HasInputDeviceInfoListenerCountChanged {
            // Add passes true in the flag slot and the matching remove passes false. Coercing and
            // Changed use the same true/false pairing, and Changing reverses it.
            add => HasInputDeviceInfoPropertyCore.Inner.AddListenerCountChanged(this, HasInputDeviceInfoProperty, value,
                null, true, CallbackAddPosition.Last);
            // Mirrors add's owner, descriptor, handler and null argument, and differs only in the
            // flag, which is false here.
            remove => HasInputDeviceInfoPropertyCore.Inner.RemoveListenerCountChanged(this,
                HasInputDeviceInfoProperty, value, (object)null, false);
        }

        /// <summary>
        /// Backing field for <see cref="HasInputDeviceInfoProperty"/>
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _HasInputDeviceInfo => ref HasInputDeviceInfoPropertyCore;

        /// <summary>
        /// No setter is declared, so outside code can only read the flag. It changes only through
        /// HasOutputDeviceInfoPropertyCore, for example via the _HasOutputDeviceInfo ref accessor.
        /// </summary>
        public bool HasOutputDeviceInfo => HasOutputDeviceInfoPropertyCore.Value;
        /// <summary>
        /// Coercing handlers are registered through Inner with HasOutputDeviceInfoProperty, the
        /// same descriptor used by the Changing, Changed and ListenerCountChanged events of this
        /// flag.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason>
            HasOutputDeviceInfoCoercing {
            // Flag true on add; the paired remove below passes false, the same pairing as Changed
            // and ListenerCountChanged.
            add => HasOutputDeviceInfoPropertyCore.Inner.AddCoercing(this, HasOutputDeviceInfoProperty, value, null,
                true, CallbackAddPosition.Last);
            // The (object) cast keeps the null extra argument typed as object, matching the null
            // given to AddCoercing.
            remove => HasOutputDeviceInfoPropertyCore.Inner.RemoveCoercing(this, HasOutputDeviceInfoProperty, value,
                (object)null, false);
        }
        /// <summary>
        /// Changing is the one event kind whose flags are reversed: add passes false and remove
        /// passes true. Keep this pairing when copying the pattern for a new property.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason>
            HasOutputDeviceInfoChanging {
            // False on add, unlike the true that AddCoercing and AddChanged receive for the same
            // property.
            add => HasOutputDeviceInfoPropertyCore.Inner.AddChanging(this, HasOutputDeviceInfoProperty, value, null,
                false, CallbackAddPosition.Last);
            // True on remove, the reverse of what RemoveCoercing and RemoveChanged receive.
            remove => HasOutputDeviceInfoPropertyCore.Inner.RemoveChanging(this, HasOutputDeviceInfoProperty, value,
                (object)null, true);
        }
        /// <summary>
        /// Changed follows the Coercing pattern exactly: routed through Inner with the descriptor,
        /// true on add and false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason>
            HasOutputDeviceInfoChanged {
            // The null here is the extra argument stored with the handler; RemoveChanged passes
            // null again to match it.
            add => HasOutputDeviceInfoPropertyCore.Inner.AddChanged(this, HasOutputDeviceInfoProperty, value, null,
                true, CallbackAddPosition.Last);
            // Removal repeats the owner, descriptor and handler given to AddChanged; only the flag
            // changes, to false.
            remove => HasOutputDeviceInfoPropertyCore.Inner.RemoveChanged(this, HasOutputDeviceInfoProperty, value,
                (object)null, false);
        }
        /// <summary>
        /// Reset handlers, like Set handlers, are registered on the core itself with no descriptor
        /// and no flag argument.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> HasOutputDeviceInfoReset {
            // AddReset takes only the owner, the handler, a null extra argument and the add
            // position.
            add => HasOutputDeviceInfoPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            // The cast makes the null bind to the object parameter of RemoveReset, matching the
            // null given on add.
            remove => HasOutputDeviceInfoPropertyCore.RemoveReset(this, value, (object)null);
        }
        /// <summary>
        /// Same direct-on-core route as the Set event of HasInputDeviceInfo, here bound to
        /// HasOutputDeviceInfoPropertyCore.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> HasOutputDeviceInfoSet {
            // The owner passed is this model, so handlers are tied to this instance's core.
            add => HasOutputDeviceInfoPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            // Must mirror the add call's handler and null argument.
            remove => HasOutputDeviceInfoPropertyCore.RemoveSet(this, value, (object)null);
        }
        /// <summary>
        /// Listener-count handlers for this flag use Inner and HasOutputDeviceInfoProperty, with
        /// true on add and false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason>
            HasOutputDeviceInfoListenerCountChanged {
            // True in the flag slot, matching the Coercing and Changed adds.
            add => HasOutputDeviceInfoPropertyCore.Inner.AddListenerCountChanged(this, HasOutputDeviceInfoProperty, value,
                null, true, CallbackAddPosition.Last);
            // False on remove, the counterpart of the true passed on add.
            remove => HasOutputDeviceInfoPropertyCore.Inner.RemoveListenerCountChanged(this,
                HasOutputDeviceInfoProperty, value, (object)null, false);
        }

        /// <summary>
        /// Backing field for <see cref="HasOutputDeviceInfoProperty"/>
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _HasOutputDeviceInfo => ref HasOutputDeviceInfoPropertyCore;

        /// <summary>
        /// Read-only like HasOutputDeviceInfo: the getter returns the core's Value, and changes
        /// must go through IsEndpointSupportedPropertyCore.
        /// </summary>
        public bool IsEndpointSupported => IsEndpointSupportedPropertyCore.Value;
        /// <summary>
        /// Registered through Inner with IsEndpointSupportedProperty; true on add and false on
        /// remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason>
            IsEndpointSupportedCoercing {
            // The descriptor passed here must be the same one RemoveCoercing receives below.
            add => IsEndpointSupportedPropertyCore.Inner.AddCoercing(this, IsEndpointSupportedProperty, value, null,
                true, CallbackAddPosition.Last);
            remove => IsEndpointSupportedPropertyCore.Inner.RemoveCoercing(this, IsEndpointSupportedProperty, value,
                (object)null, false);
        }
        /// <summary>
        /// Reversed flags as for every Changing event: false on add and true on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsEndpointSupportedChanging {
            // False here, while AddCoercing and AddChanged for this property pass true.
            add => IsEndpointSupportedPropertyCore.Inner.AddChanging(this, IsEndpointSupportedProperty, value, null,
                false, CallbackAddPosition.Last);
            remove => IsEndpointSupportedPropertyCore.Inner.RemoveChanging(this, IsEndpointSupportedProperty, value,
                (object)null, true);
        }
        /// <summary>
        /// Changed handlers for this flag: routed through Inner, true on add and false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsEndpointSupportedChanged {
            add => IsEndpointSupportedPropertyCore.Inner.AddChanged(this, IsEndpointSupportedProperty, value, null,
                true, CallbackAddPosition.Last);
            remove => IsEndpointSupportedPropertyCore.Inner.RemoveChanged(this, IsEndpointSupportedProperty, value,
                (object)null, false);
        }
        /// <summary>
        /// Registered on the core directly, with no descriptor or flag, the same as every Reset
        /// event in this class.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsEndpointSupportedReset {
            add => IsEndpointSupportedPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            remove => IsEndpointSupportedPropertyCore.RemoveReset(this, value, (object)null);
        }
        /// <summary>
        /// Set handlers are attached to the core itself, in the same way as Reset.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IsEndpointSupportedSet {
            add => IsEndpointSupportedPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            remove => IsEndpointSupportedPropertyCore.RemoveSet(this, value, (object)null);
        }
        /// <summary>
        /// Uses the same Inner route and true/false pairing as Coercing and Changed.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason>
            IsEndpointSupportedListenerCountChanged {
            add => IsEndpointSupportedPropertyCore.Inner.AddListenerCountChanged(this, IsEndpointSupportedProperty,
                value, null, true, CallbackAddPosition.Last);
            remove => IsEndpointSupportedPropertyCore.Inner.RemoveListenerCountChanged(this,
                IsEndpointSupportedProperty, value, (object)null, false);
        }

        /// <summary>
        /// Backing field for <see cref="IsEndpointSupportedProperty"/>
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _IsEndpointSupported => ref IsEndpointSupportedPropertyCore;

        /// <summary>
        /// Read-write provider reference. The setter does not assign a field; it hands the value
        /// and this model to the core's SetValue, so every assignment goes through the core.
        /// </summary>
        public IIdleProvider IdleProvider {
            // Returns whatever the core currently holds in Value.
            get => IdleProviderPropertyCore.Value;
            // Passes this model along with the value, so the core knows which owner the change
            // belongs to.
            set => IdleProviderPropertyCore.SetValue(this, value);
        }
        /// <summary>
        /// Through Inner with IdleProviderProperty, true on add and false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IdleProviderCoercing {
            add => IdleProviderPropertyCore.Inner.AddCoercing(this, IdleProviderProperty, value, null, true,
                CallbackAddPosition.Last);
            remove => IdleProviderPropertyCore.Inner.RemoveCoercing(this, IdleProviderProperty, value, (object)null,
                false);
        }
        /// <summary>
        /// False on add and true on remove, the reversed pairing every Changing event uses.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IdleProviderChanging {
            add => IdleProviderPropertyCore.Inner.AddChanging(this, IdleProviderProperty, value, null, false,
                CallbackAddPosition.Last);
            remove => IdleProviderPropertyCore.Inner.RemoveChanging(this, IdleProviderProperty, value, (object)null,
                true);
        }
        /// <summary>
        /// Same route and flags as IdleProviderCoercing.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IdleProviderChanged {
            add => IdleProviderPropertyCore.Inner.AddChanged(this, IdleProviderProperty, value, null, true,
                CallbackAddPosition.Last);
            remove => IdleProviderPropertyCore.Inner.RemoveChanged(this, IdleProviderProperty, value, (object)null,
                false);
        }
        /// <summary>
        /// Registered on the core directly, with no descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IdleProviderReset {
            add => IdleProviderPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            remove => IdleProviderPropertyCore.RemoveReset(this, value, (object)null);
        }
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> IdleProviderSet {
            add => IdleProviderPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            remove => IdleProviderPropertyCore.RemoveSet(this, value, (object)null);
        }
        /// <summary>
        /// Inner route with IdleProviderProperty; true on add and false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason>
            IdleProviderListenerCountChanged {
            add => IdleProviderPropertyCore.Inner.AddListenerCountChanged(this, IdleProviderProperty, value, null,
                true, CallbackAddPosition.Last);
            remove => IdleProviderPropertyCore.Inner.RemoveListenerCountChanged(this, IdleProviderProperty,
                value, (object)null, false);
        }

        /// <summary>
        /// Backing field for <see cref="IdleProviderProperty"/>
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<IIdleProvider> _IdleProvider => ref IdleProviderPropertyCore;

        /// <summary>
        /// Same shape as IdleProvider: reads come from the core's Value, and writes go through
        /// SetValue with this model as owner.
        /// </summary>
        public IKeyInputProvider KeyInputProvider {
            get => KeyInputProviderPropertyCore.Value;
            // Every assignment, including one that repeats the current value, is handed to the
            // core's SetValue.
            set => KeyInputProviderPropertyCore.SetValue(this, value);
        }
        /// <summary>
        /// Coercing handlers for the key input provider, registered through Inner with
        /// KeyInputProviderProperty.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> KeyInputProviderCoercing {
            add => KeyInputProviderPropertyCore.Inner.AddCoercing(this, KeyInputProviderProperty, value, null, true,
                CallbackAddPosition.Last);
            remove => KeyInputProviderPropertyCore.Inner.RemoveCoercing(this, KeyInputProviderProperty, value,
                (object)null, false);
        }
        /// <summary>
        /// Reversed flags as for every Changing event: false on add and true on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> KeyInputProviderChanging {
            add => KeyInputProviderPropertyCore.Inner.AddChanging(this, KeyInputProviderProperty, value, null, false,
                CallbackAddPosition.Last);
            remove => KeyInputProviderPropertyCore.Inner.RemoveChanging(this, KeyInputProviderProperty, value,
                (object)null, true);
        }
        /// <summary>
        /// Inner route; true on add and false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> KeyInputProviderChanged {
            add => KeyInputProviderPropertyCore.Inner.AddChanged(this, KeyInputProviderProperty, value, null, true,
                CallbackAddPosition.Last);
            remove => KeyInputProviderPropertyCore.Inner.RemoveChanged(this, KeyInputProviderProperty, value,
                (object)null, false);
        }
        /// <summary>
        /// Attached to the core directly, with the owner, handler and a null extra argument.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> KeyInputProviderReset {
            add => KeyInputProviderPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            remove => KeyInputProviderPropertyCore.RemoveReset(this, value, (object)null);
        }
        /// <summary>
        /// Attached to the core directly, like Reset.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> KeyInputProviderSet {
            add => KeyInputProviderPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            remove => KeyInputProviderPropertyCore.RemoveSet(this, value, (object)null);
        }
        /// <summary>
        /// Inner route with the descriptor; true on add and false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason>
            KeyInputProviderListenerCountChanged {
            add => KeyInputProviderPropertyCore.Inner.AddListenerCountChanged(this, KeyInputProviderProperty, value,
                null, true, CallbackAddPosition.Last);
            remove => KeyInputProviderPropertyCore.Inner.RemoveListenerCountChanged(this,
                KeyInputProviderProperty, value, (object)null, false);
        }

        /// <summary>
        /// Backing field for <see cref="KeyInputProviderProperty"/>
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<IKeyInputProvider> _KeyInputProvider => ref KeyInputProviderPropertyCore;

        /// <summary>
        /// Read-write EndpointInfo value held in CurrentEndpointInfoPropertyCore. Reads return
        /// Value, and writes go through SetValue with this model.
        /// </summary>
        public EndpointInfo CurrentEndpointInfo {
            get => CurrentEndpointInfoPropertyCore.Value;
            // Setting this property routes through the core like the provider setters, so
            // registered handlers are reachable from any assignment path.
            set => CurrentEndpointInfoPropertyCore.SetValue(this, value);
        }
        /// <summary>
        /// Registered through Inner with CurrentEndpointInfoProperty; true on add and false on
        /// remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason>
            CurrentEndpointInfoCoercing {
            add => CurrentEndpointInfoPropertyCore.Inner.AddCoercing(this, CurrentEndpointInfoProperty, value, null,
                true, CallbackAddPosition.Last);
            remove => CurrentEndpointInfoPropertyCore.Inner.RemoveCoercing(this, CurrentEndpointInfoProperty, value,
                (object)null, false);
        }
        /// <summary>
        /// The Changing pairing is reversed here too: false on add and true on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason>
            CurrentEndpointInfoChanging {
            add => CurrentEndpointInfoPropertyCore.Inner.AddChanging(this, CurrentEndpointInfoProperty, value, null,
                false, CallbackAddPosition.Last);
            remove => CurrentEndpointInfoPropertyCore.Inner.RemoveChanging(this, CurrentEndpointInfoProperty, value,
                (object)null, true);
        }
        /// <summary>
        /// Same route and flags as CurrentEndpointInfoCoercing.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason>
            CurrentEndpointInfoChanged {
            add => CurrentEndpointInfoPropertyCore.Inner.AddChanged(this, CurrentEndpointInfoProperty, value, null,
                true, CallbackAddPosition.Last);
            remove => CurrentEndpointInfoPropertyCore.Inner.RemoveChanged(this, CurrentEndpointInfoProperty, value,
                (object)null, false);
        }
        /// <summary>
        /// Reset handlers go straight to the core and take no descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason>
            CurrentEndpointInfoReset {
            add => CurrentEndpointInfoPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            remove => CurrentEndpointInfoPropertyCore.RemoveReset(this, value, (object)null);
        }
        /// <summary>
        /// Set handlers go straight to the core, like Reset.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> CurrentEndpointInfoSet {
            add => CurrentEndpointInfoPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            remove => CurrentEndpointInfoPropertyCore.RemoveSet(this, value, (object)null);
        }
        /// <summary>
        /// Inner route; true on add and false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason>
            CurrentEndpointInfoListenerCountChanged {
            add => CurrentEndpointInfoPropertyCore.Inner.AddListenerCountChanged(this, CurrentEndpointInfoProperty,
                value, null, true, CallbackAddPosition.Last);
            remove => CurrentEndpointInfoPropertyCore.Inner.RemoveListenerCountChanged(this,
                CurrentEndpointInfoProperty, value, (object)null, false);
        }

        /// <summary>
        /// Backing field for <see cref="CurrentEndpointInfoProperty"/>
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<EndpointInfo> _CurrentEndpointInfo => ref CurrentEndpointInfoPropertyCore;

        /// <summary>
        /// Read-write string provider, backed by StringProviderPropertyCore in the same way as the
        /// other providers.
        /// </summary>
        public IStringProvider StringProvider {
            get => StringProviderPropertyCore.Value;
            // Hands the value and this model to SetValue; no field is assigned here.
            set => StringProviderPropertyCore.SetValue(this, value);
        }
        /// <summary>
        /// Registered through Inner with StringProviderProperty; true on add and false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> StringProviderCoercing {
            add => StringProviderPropertyCore.Inner.AddCoercing(this, StringProviderProperty, value, null, true,
                CallbackAddPosition.Last);
            remove => StringProviderPropertyCore.Inner.RemoveCoercing(this, StringProviderProperty, value,
                (object)null, false);
        }
        /// <summary>
        /// False on add and true on remove, consistent with every Changing event in this class.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> StringProviderChanging {
            add => StringProviderPropertyCore.Inner.AddChanging(this, StringProviderProperty, value, null, false,
                CallbackAddPosition.Last);
            remove => StringProviderPropertyCore.Inner.RemoveChanging(this, StringProviderProperty, value,
                (object)null, true);
        }
        /// <summary>
        /// Inner route with the descriptor; true on add and false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> StringProviderChanged {
            add => StringProviderPropertyCore.Inner.AddChanged(this, StringProviderProperty, value, null, true,
                CallbackAddPosition.Last);
            remove => StringProviderPropertyCore.Inner.RemoveChanged(this, StringProviderProperty, value,
                (object)null, false);
        }
        /// <summary>
        /// Attached to the core directly.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> StringProviderReset {
            add => StringProviderPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            remove => StringProviderPropertyCore.RemoveReset(this, value, (object)null);
        }
        /// <summary>
        /// Attached to the core directly, like Reset.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> StringProviderSet {
            add => StringProviderPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            remove => StringProviderPropertyCore.RemoveSet(this, value, (object)null);
        }
        /// <summary>
        /// Inner route with StringProviderProperty; true on add and false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason>
            StringProviderListenerCountChanged {
            add => StringProviderPropertyCore.Inner.AddListenerCountChanged(this, StringProviderProperty, value, null,
                true, CallbackAddPosition.Last);
            remove => StringProviderPropertyCore.Inner.RemoveListenerCountChanged(this,
                StringProviderProperty, value, (object)null, false);
        }

        /// <summary>
        /// Backing field for <see cref="StringProviderProperty"/>
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<IStringProvider> _StringProvider => ref StringProviderPropertyCore;

        /// <summary>
        /// Read-write InputDeviceInfo value held in MainInputMenu_SelectedItemPropertyCore. Reads
        /// return Value, and writes go through SetValue with this model as owner.
        /// </summary>
        public InputDeviceInfo MainInputMenu_SelectedItem {
            get => MainInputMenu_SelectedItemPropertyCore.Value;
            // Assignments go through the core like the other setters rather than storing a field
            // directly.
            set => MainInputMenu_SelectedItemPropertyCore.SetValue(this, value);
        }
        /// <summary>
        /// Coercing handlers for the selected item are registered through Inner with
        /// MainInputMenu_SelectedItemProperty.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason>
            MainInputMenu_SelectedItemCoercing {
            // True on add; the paired remove passes false.
            add => MainInputMenu_SelectedItemPropertyCore.Inner.AddCoercing(this,
                MainInputMenu_SelectedItemProperty, value, null, true, CallbackAddPosition.Last);
            remove => MainInputMenu_SelectedItemPropertyCore.Inner.RemoveCoercing(this,
                MainInputMenu_SelectedItemProperty, value, (object)null, false);
        }
        /// <summary>
        /// Changing handlers for the selected item use the reversed flags: false on add and true on
        /// remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason>
            MainInputMenu_SelectedItemChanging {
            // False in the flag slot, the reverse of AddCoercing just above.
            add => MainInputMenu_SelectedItemPropertyCore.Inner.AddChanging(this, MainInputMenu_SelectedItemProperty,
                value, null, false, CallbackAddPosition.Last);
            // True on remove, the counterpart of the false passed on add.
            remove => MainInputMenu_SelectedItemPropertyCore.Inner.RemoveChanging(this,
                MainInputMenu_SelectedItemProperty, value, (object)null, true);
        }
    }
}
