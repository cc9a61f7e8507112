/*
 * Exposes a group of ModelBase's bindable properties: an audio capture id, input and output device
 * info, input and output endpoint info, two writable EFX ear-cal flags and a read-only
 * SystemHasEarCal. Each member is a thin wrapper over a BindablePropertyCore field. Getters read
 * the core's Value, setters call SetValue with this instance as owner, and event accessors forward
 * handlers to the core, so the properties keep no state beyond those core fields. Coercing,
 * changing, changed and listener-count handlers go through the core's Inner member together with
 * the matching descriptor. Reset and set handlers are registered on the core directly, without a
 * descriptor. Every add call passes CallbackAddPosition.Last, and the underscore-prefixed ref
 * accessors expose the core field itself.
 */
namespace GALTAVIA
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Xml.Serialization;
    using TALLALIO;
    using Brinenia.Framework;

    [IsAssignableFrom(typeof(IPropertyOwner), typeof(IModelBase), false)]
    internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, IViewModel
    {
        /// <summary>
        /// Returns a reference to the DefaultAudioCaptureId core field, so member calls and
        /// assignments made through it act on the field itself rather than on a copy.
        /// DebuggerBrowsable Never keeps this alias out of debugger variable views. Every
        /// underscore-prefixed accessor below follows the same pattern for its own core.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _DefaultAudioCaptureId => ref DefaultAudioCaptureIdPropertyCore;

        /// <summary>
        /// Only reset, set and listener-count events are declared here for DefaultAudioCaptureId,
        /// with no value property alongside them. Because the event has custom accessors, the class
        /// has no compiler-generated delegate field for it and cannot invoke it by name; raising it
        /// is left to the core that received the handler.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DefaultAudioCaptureIdReset
        {
            // DebuggerHidden keeps the debugger from stopping inside this one-line forwarder. The
            // attribute is on every add, remove, get and set accessor written out below.
            [DebuggerHidden]
            add => DefaultAudioCaptureIdPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            // Removal passes the same owner and null argument as the add, but no position
            // argument; the position is only supplied when registering.
            [DebuggerHidden]
            remove => DefaultAudioCaptureIdPropertyCore.RemoveReset(this, value, null);
        }

        /// <summary>
        /// Set handlers, like Reset handlers, are registered directly on the core through
        /// AddSet/RemoveSet rather than through its Inner member, and no property descriptor is
        /// passed.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DefaultAudioCaptureIdSet
        {
            [DebuggerHidden]
            add => DefaultAudioCaptureIdPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DefaultAudioCaptureIdPropertyCore.RemoveSet(this, value, null);
        }

        /// <summary>
        /// Listener-count handlers go through Inner with the DefaultAudioCaptureIdProperty
        /// descriptor. The flag argument is true on add and false on remove, the same pairing used
        /// by every ListenerCountChanged, Coercing and Changed accessor below.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DefaultAudioCaptureIdListenerCountChanged
        {
            [DebuggerHidden]
            add => DefaultAudioCaptureIdPropertyCore.Inner.AddListenerCountChanged(this, DefaultAudioCaptureIdProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => DefaultAudioCaptureIdPropertyCore.Inner.RemoveListenerCountChanged(this, DefaultAudioCaptureIdProperty, value, null, false);
        }

        /// <summary>
        /// Ref alias to the InputMediaDeviceInfo core. The public property below has no setter, so
        /// code that replaces this value has to work on the core, for example through this
        /// reference.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<InputDeviceInfo> _InputMediaDeviceInfo => ref InputMediaDeviceInfoPropertyCore;

        /// <summary>
        /// Read-only view of the core's current Value. A C# property cannot gain a setter in
        /// another partial declaration, so InputMediaDeviceInfo can never be assigned through this
        /// property; its value changes only through the core.
        /// </summary>
        public InputDeviceInfo InputMediaDeviceInfo
        {
            [DebuggerHidden]
            get => InputMediaDeviceInfoPropertyCore.Value;
        }

        /// <summary>
        /// Coercing, Changing, Changed and ListenerCountChanged all register through the core's
        /// Inner member with the InputMediaDeviceInfoProperty descriptor. Reset and Set use the
        /// core's own AddReset/AddSet, which take no descriptor. Keep that split when adding an
        /// event, because the two groups call different methods with different parameter lists.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> InputMediaDeviceInfoCoercing
        {
            [DebuggerHidden]
            add => InputMediaDeviceInfoPropertyCore.Inner.AddCoercing(this, InputMediaDeviceInfoProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => InputMediaDeviceInfoPropertyCore.Inner.RemoveCoercing(this, InputMediaDeviceInfoProperty, value, null, false);
        }

        /// <summary>
        /// Changing is the one Inner-routed event whose flag is reversed: false when adding, true
        /// when removing. Every property here uses that same reversed pair for Changing, so an
        /// accessor copied from Coercing or Changed would carry the wrong flags.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> InputMediaDeviceInfoChanging
        {
            [DebuggerHidden]
            add => InputMediaDeviceInfoPropertyCore.Inner.AddChanging(this, InputMediaDeviceInfoProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => InputMediaDeviceInfoPropertyCore.Inner.RemoveChanging(this, InputMediaDeviceInfoProperty, value, null, true);
        }

        /// <summary>
        /// Changed pairs true on add with false on remove, matching Coercing and
        /// ListenerCountChanged for this property.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> InputMediaDeviceInfoChanged
        {
            [DebuggerHidden]
            add => InputMediaDeviceInfoPropertyCore.Inner.AddChanged(this, InputMediaDeviceInfoProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => InputMediaDeviceInfoPropertyCore.Inner.RemoveChanged(this, InputMediaDeviceInfoProperty, value, null, false);
        }

        /// <summary>
        /// Reset registration has the same shape as DefaultAudioCaptureIdReset: owner, handler,
        /// null and CallbackAddPosition.Last, with no descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> InputMediaDeviceInfoReset
        {
            [DebuggerHidden]
            add => InputMediaDeviceInfoPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => InputMediaDeviceInfoPropertyCore.RemoveReset(this, value, null);
        }

        /// <summary>
        /// Set handler registration for InputMediaDeviceInfo, routed to the core directly like
        /// Reset.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> InputMediaDeviceInfoSet
        {
            [DebuggerHidden]
            add => InputMediaDeviceInfoPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => InputMediaDeviceInfoPropertyCore.RemoveSet(this, value, null);
        }

        /// <summary>
        /// Listener-count registration for InputMediaDeviceInfo, routed through Inner with the
        /// descriptor and the true/false add/remove flag pair.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> InputMediaDeviceInfoListenerCountChanged
        {
            [DebuggerHidden]
            add => InputMediaDeviceInfoPropertyCore.Inner.AddListenerCountChanged(this, InputMediaDeviceInfoProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => InputMediaDeviceInfoPropertyCore.Inner.RemoveListenerCountChanged(this, InputMediaDeviceInfoProperty, value, null, false);
        }

        /// <summary>
        /// The OutputMediaDeviceInfo alias, property and events repeat the InputMediaDeviceInfo
        /// layout member for member. Only the core field, the descriptor and the OutputDeviceInfo
        /// value type differ, so a change to one block normally needs the same change here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<OutputDeviceInfo> _OutputMediaDeviceInfo => ref OutputMediaDeviceInfoPropertyCore;

        /// <summary>
        /// Read-only like InputMediaDeviceInfo; it returns OutputMediaDeviceInfoPropertyCore.Value
        /// and has no setter.
        /// </summary>
        public OutputDeviceInfo OutputMediaDeviceInfo
        {
            [DebuggerHidden]
            get => OutputMediaDeviceInfoPropertyCore.Value;
        }

        /// <summary>
        /// Coercing registration for OutputMediaDeviceInfo: Inner, OutputMediaDeviceInfoProperty
        /// descriptor, true on add and false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> OutputMediaDeviceInfoCoercing
        {
            [DebuggerHidden]
            add => OutputMediaDeviceInfoPropertyCore.Inner.AddCoercing(this, OutputMediaDeviceInfoProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => OutputMediaDeviceInfoPropertyCore.Inner.RemoveCoercing(this, OutputMediaDeviceInfoProperty, value, null, false);
        }

        /// <summary>
        /// Same reversed false/true flag pair as the other Changing accessors.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> OutputMediaDeviceInfoChanging
        {
            [DebuggerHidden]
            add => OutputMediaDeviceInfoPropertyCore.Inner.AddChanging(this, OutputMediaDeviceInfoProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => OutputMediaDeviceInfoPropertyCore.Inner.RemoveChanging(this, OutputMediaDeviceInfoProperty, value, null, true);
        }

        /// <summary>
        /// Changed registration for OutputMediaDeviceInfo, using the usual true/false pair.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> OutputMediaDeviceInfoChanged
        {
            [DebuggerHidden]
            add => OutputMediaDeviceInfoPropertyCore.Inner.AddChanged(this, OutputMediaDeviceInfoProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => OutputMediaDeviceInfoPropertyCore.Inner.RemoveChanged(this, OutputMediaDeviceInfoProperty, value, null, false);
        }

        /// <summary>
        /// Reset and Set for OutputMediaDeviceInfo go straight to the core without a descriptor, as
        /// for the input device.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> OutputMediaDeviceInfoReset
        {
            [DebuggerHidden]
            add => OutputMediaDeviceInfoPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => OutputMediaDeviceInfoPropertyCore.RemoveReset(this, value, null);
        }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> OutputMediaDeviceInfoSet
        {
            [DebuggerHidden]
            add => OutputMediaDeviceInfoPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => OutputMediaDeviceInfoPropertyCore.RemoveSet(this, value, null);
        }

        /// <summary>
        /// Listener-count registration for OutputMediaDeviceInfo through Inner.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> OutputMediaDeviceInfoListenerCountChanged
        {
            [DebuggerHidden]
            add => OutputMediaDeviceInfoPropertyCore.Inner.AddListenerCountChanged(this, OutputMediaDeviceInfoProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => OutputMediaDeviceInfoPropertyCore.Inner.RemoveListenerCountChanged(this, OutputMediaDeviceInfoProperty, value, null, false);
        }

        /// <summary>
        /// InputEndpointInfo and OutputEndpointInfo share the EndpointInfo value type but have
        /// separate core fields and descriptors. A handler added to an InputEndpointInfo event is
        /// registered only on InputEndpointInfoPropertyCore, never on the output core.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<EndpointInfo> _InputEndpointInfo => ref InputEndpointInfoPropertyCore;

        /// <summary>
        /// Read-only view of InputEndpointInfoPropertyCore.Value; no setter is declared.
        /// </summary>
        public EndpointInfo InputEndpointInfo
        {
            [DebuggerHidden]
            get => InputEndpointInfoPropertyCore.Value;
        }

        /// <summary>
        /// Coercing for InputEndpointInfo follows the Inner-plus-descriptor form with true on add
        /// and false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> InputEndpointInfoCoercing
        {
            [DebuggerHidden]
            add => InputEndpointInfoPropertyCore.Inner.AddCoercing(this, InputEndpointInfoProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => InputEndpointInfoPropertyCore.Inner.RemoveCoercing(this, InputEndpointInfoProperty, value, null, false);
        }

        /// <summary>
        /// Changing again uses false on add and true on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> InputEndpointInfoChanging
        {
            [DebuggerHidden]
            add => InputEndpointInfoPropertyCore.Inner.AddChanging(this, InputEndpointInfoProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => InputEndpointInfoPropertyCore.Inner.RemoveChanging(this, InputEndpointInfoProperty, value, null, true);
        }

        /// <summary>
        /// Changed registration for InputEndpointInfo through Inner.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> InputEndpointInfoChanged
        {
            [DebuggerHidden]
            add => InputEndpointInfoPropertyCore.Inner.AddChanged(this, InputEndpointInfoProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => InputEndpointInfoPropertyCore.Inner.RemoveChanged(this, InputEndpointInfoProperty, value, null, false);
        }

        /// <summary>
        /// Reset for InputEndpointInfo goes directly to the core, with no descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> InputEndpointInfoReset
        {
            [DebuggerHidden]
            add => InputEndpointInfoPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => InputEndpointInfoPropertyCore.RemoveReset(this, value, null);
        }

        /// <summary>
        /// Set for InputEndpointInfo, also registered directly on the core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> InputEndpointInfoSet
        {
            [DebuggerHidden]
            add => InputEndpointInfoPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => InputEndpointInfoPropertyCore.RemoveSet(this, value, null);
        }

        /// <summary>
        /// Listener-count registration for InputEndpointInfo.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> InputEndpointInfoListenerCountChanged
        {
            [DebuggerHidden]
            add => InputEndpointInfoPropertyCore.Inner.AddListenerCountChanged(this, InputEndpointInfoProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => InputEndpointInfoPropertyCore.Inner.RemoveListenerCountChanged(this, InputEndpointInfoProperty, value, null, false);
        }

        /// <summary>
        /// Ref alias for the OutputEndpointInfo core. It is distinct from _InputEndpointInfo even
        /// though both cores hold EndpointInfo.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<EndpointInfo> _OutputEndpointInfo => ref OutputEndpointInfoPropertyCore;

        /// <summary>
        /// Read-only view of OutputEndpointInfoPropertyCore.Value.
        /// </summary>
        public EndpointInfo OutputEndpointInfo
        {
            [DebuggerHidden]
            get => OutputEndpointInfoPropertyCore.Value;
        }

        /// <summary>
        /// Coercing for OutputEndpointInfo passes OutputEndpointInfoProperty, not the input
        /// descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> OutputEndpointInfoCoercing
        {
            [DebuggerHidden]
            add => OutputEndpointInfoPropertyCore.Inner.AddCoercing(this, OutputEndpointInfoProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => OutputEndpointInfoPropertyCore.Inner.RemoveCoercing(this, OutputEndpointInfoProperty, value, null, false);
        }

        /// <summary>
        /// Changing for OutputEndpointInfo uses the reversed false/true flag pair.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> OutputEndpointInfoChanging
        {
            [DebuggerHidden]
            add => OutputEndpointInfoPropertyCore.Inner.AddChanging(this, OutputEndpointInfoProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => OutputEndpointInfoPropertyCore.Inner.RemoveChanging(this, OutputEndpointInfoProperty, value, null, true);
        }

        /// <summary>
        /// Changed registration for OutputEndpointInfo through Inner.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> OutputEndpointInfoChanged
        {
            [DebuggerHidden]
            add => OutputEndpointInfoPropertyCore.Inner.AddChanged(this, OutputEndpointInfoProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => OutputEndpointInfoPropertyCore.Inner.RemoveChanged(this, OutputEndpointInfoProperty, value, null, false);
        }

        /// <summary>
        /// Reset for OutputEndpointInfo, registered directly on the core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> OutputEndpointInfoReset
        {
            [DebuggerHidden]
            add => OutputEndpointInfoPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => OutputEndpointInfoPropertyCore.RemoveReset(this, value, null);
        }

        /// <summary>
        /// Set for OutputEndpointInfo, registered directly on the core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> OutputEndpointInfoSet
        {
            [DebuggerHidden]
            add => OutputEndpointInfoPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => OutputEndpointInfoPropertyCore.RemoveSet(this, value, null);
        }

        /// <summary>
        /// Listener-count registration for OutputEndpointInfo; this is the last of the endpoint
        /// events.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> OutputEndpointInfoListenerCountChanged
        {
            [DebuggerHidden]
            add => OutputEndpointInfoPropertyCore.Inner.AddListenerCountChanged(this, OutputEndpointInfoProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => OutputEndpointInfoPropertyCore.Inner.RemoveListenerCountChanged(this, OutputEndpointInfoProperty, value, null, false);
        }

        /// <summary>
        /// Ref alias for the EFX_SystemHasEarCal bool core.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _EFX_SystemHasEarCal => ref EFX_SystemHasEarCalPropertyCore;

        /// <summary>
        /// Unlike the device and endpoint properties, this flag is writable. Reads return the
        /// core's Value, and writes are handed to the core; any coercion, comparison or
        /// notification that follows happens inside the core, not in this property.
        /// </summary>
        public bool EFX_SystemHasEarCal
        {
            [DebuggerHidden]
            get => EFX_SystemHasEarCalPropertyCore.Value;
            // Passes this instance as owner along with the new value, the same owner argument
            // every event accessor here supplies.
            [DebuggerHidden]
            set => EFX_SystemHasEarCalPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// Coercing for EFX_SystemHasEarCal goes through Inner with its descriptor, true on add and
        /// false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFX_SystemHasEarCalCoercing
        {
            [DebuggerHidden]
            add => EFX_SystemHasEarCalPropertyCore.Inner.AddCoercing(this, EFX_SystemHasEarCalProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => EFX_SystemHasEarCalPropertyCore.Inner.RemoveCoercing(this, EFX_SystemHasEarCalProperty, value, null, false);
        }

        /// <summary>
        /// Changing again uses false on add and true on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFX_SystemHasEarCalChanging
        {
            [DebuggerHidden]
            add => EFX_SystemHasEarCalPropertyCore.Inner.AddChanging(this, EFX_SystemHasEarCalProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => EFX_SystemHasEarCalPropertyCore.Inner.RemoveChanging(this, EFX_SystemHasEarCalProperty, value, null, true);
        }

        /// <summary>
        /// Changed registration for EFX_SystemHasEarCal.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFX_SystemHasEarCalChanged
        {
            [DebuggerHidden]
            add => EFX_SystemHasEarCalPropertyCore.Inner.AddChanged(this, EFX_SystemHasEarCalProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => EFX_SystemHasEarCalPropertyCore.Inner.RemoveChanged(this, EFX_SystemHasEarCalProperty, value, null, false);
        }

        /// <summary>
        /// Reset for EFX_SystemHasEarCal, registered directly on the core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFX_SystemHasEarCalReset
        {
            [DebuggerHidden]
            add => EFX_SystemHasEarCalPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => EFX_SystemHasEarCalPropertyCore.RemoveReset(this, value, null);
        }

        /// <summary>
        /// Set handlers for EFX_SystemHasEarCal, also registered directly on the core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFX_SystemHasEarCalSet
        {
            [DebuggerHidden]
            add => EFX_SystemHasEarCalPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => EFX_SystemHasEarCalPropertyCore.RemoveSet(this, value, null);
        }

        /// <summary>
        /// Listener-count registration for EFX_SystemHasEarCal.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFX_SystemHasEarCalListenerCountChanged
        {
            [DebuggerHidden]
            add => EFX_SystemHasEarCalPropertyCore.Inner.AddListenerCountChanged(this, EFX_SystemHasEarCalProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => EFX_SystemHasEarCalPropertyCore.Inner.RemoveListenerCountChanged(this, EFX_SystemHasEarCalProperty, value, null, false);
        }

        /// <summary>
        /// Ref alias for the EFX_EndpointHasEarCal bool core.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _EFX_EndpointHasEarCal => ref EFX_EndpointHasEarCalPropertyCore;

        /// <summary>
        /// Writable flag with the same get/SetValue shape as EFX_SystemHasEarCal, but backed by its
        /// own core, so setting one never goes through the other's core.
        /// </summary>
        public bool EFX_EndpointHasEarCal
        {
            [DebuggerHidden]
            get => EFX_EndpointHasEarCalPropertyCore.Value;
            // Hands the value to EFX_EndpointHasEarCalPropertyCore.SetValue with this instance as
            // owner.
            [DebuggerHidden]
            set => EFX_EndpointHasEarCalPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// Coercing for EFX_EndpointHasEarCal goes through Inner with true on add and false on
        /// remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFX_EndpointHasEarCalCoercing
        {
            [DebuggerHidden]
            add => EFX_EndpointHasEarCalPropertyCore.Inner.AddCoercing(this, EFX_EndpointHasEarCalProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => EFX_EndpointHasEarCalPropertyCore.Inner.RemoveCoercing(this, EFX_EndpointHasEarCalProperty, value, null, false);
        }

        /// <summary>
        /// Changing with the reversed false/true pair, as for every other property here.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFX_EndpointHasEarCalChanging
        {
            [DebuggerHidden]
            add => EFX_EndpointHasEarCalPropertyCore.Inner.AddChanging(this, EFX_EndpointHasEarCalProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => EFX_EndpointHasEarCalPropertyCore.Inner.RemoveChanging(this, EFX_EndpointHasEarCalProperty, value, null, true);
        }

        /// <summary>
        /// Changed registration for EFX_EndpointHasEarCal.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFX_EndpointHasEarCalChanged
        {
            [DebuggerHidden]
            add => EFX_EndpointHasEarCalPropertyCore.Inner.AddChanged(this, EFX_EndpointHasEarCalProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => EFX_EndpointHasEarCalPropertyCore.Inner.RemoveChanged(this, EFX_EndpointHasEarCalProperty, value, null, false);
        }

        /// <summary>
        /// Reset registration for EFX_EndpointHasEarCal, made directly on the core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFX_EndpointHasEarCalReset
        {
            [DebuggerHidden]
            add => EFX_EndpointHasEarCalPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => EFX_EndpointHasEarCalPropertyCore.RemoveReset(this, value, null);
        }

        /// <summary>
        /// Set registration for EFX_EndpointHasEarCal, made directly on the core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFX_EndpointHasEarCalSet
        {
            [DebuggerHidden]
            add => EFX_EndpointHasEarCalPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => EFX_EndpointHasEarCalPropertyCore.RemoveSet(this, value, null);
        }

        /// <summary>
        /// Listener-count registration for EFX_EndpointHasEarCal.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFX_EndpointHasEarCalListenerCountChanged
        {
            [DebuggerHidden]
            add => EFX_EndpointHasEarCalPropertyCore.Inner.AddListenerCountChanged(this, EFX_EndpointHasEarCalProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => EFX_EndpointHasEarCalPropertyCore.Inner.RemoveListenerCountChanged(this, EFX_EndpointHasEarCalProperty, value, null, false);
        }

        /// <summary>
        /// Read-only flag backed by SystemHasEarCalPropertyCore, a core separate from
        /// EFX_SystemHasEarCalPropertyCore. No ref alias, setter or events are declared for it
        /// here, unlike for the EFX_ flags.
        /// </summary>
        public bool SystemHasEarCal
        {
            // Returns the core's current Value without any conversion.
            [DebuggerHidden]
            get => SystemHasEarCalPropertyCore.Value;
        }
    }
}
