/*
 * Exposes a group of bindable ModelBase properties in three forms: plain CLR properties,
 * per-property events, and by-reference accessors. Each one is backed by a matching PropertyCore
 * field and Property descriptor. Reads return the core's Value, and writes call the core's
 * SetValue with this model as owner, so any coercion or notification on assignment happens inside
 * the core rather than here. Event add and remove accessors only forward handlers. Coercing,
 * Changing, Changed and ListenerCountChanged go through the core's Inner member together with the
 * descriptor, while Reset and Set go to the core itself without a descriptor. Properties declared
 * without a setter can still change through their core.
 */
using Brinenia.Framework;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace GALTAVIA
{
  internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, TALLALIO.IViewModel
  {
    #region SystemHasEarCal
    /// <summary>
    /// Handlers go to the core's Inner part along with this model and SystemHasEarCalProperty. The
    /// flag is true on add and false on remove, which is the reverse of the Changing event. Keep
    /// these pairs exactly when adding another property in this style.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> SystemHasEarCalCoercing { [DebuggerHidden] add { SystemHasEarCalPropertyCore.Inner.AddCoercing(this, SystemHasEarCalProperty, value, null, true, CallbackAddPosition.Last ); } [DebuggerHidden] remove { SystemHasEarCalPropertyCore.Inner.RemoveCoercing(this, SystemHasEarCalProperty, value, null, false); } }
    /// <summary>
    /// Changing is the only event kind here whose flag runs the other way: false when adding a
    /// handler and true when removing one. Both calls still pass this model, the descriptor and a
    /// null fourth argument, like the neighbouring events.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> SystemHasEarCalChanging { [DebuggerHidden] add { SystemHasEarCalPropertyCore.Inner.AddChanging(this, SystemHasEarCalProperty, value, null, false, CallbackAddPosition.Last ); } [DebuggerHidden] remove { SystemHasEarCalPropertyCore.Inner.RemoveChanging(this, SystemHasEarCalProperty, value, null, true); } }
    /// <summary>
    /// Follows the same flag pattern as Coercing (true to add, false to remove), and
    /// CallbackAddPosition.Last is passed on every subscription.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> SystemHasEarCalChanged { [DebuggerHidden] add { SystemHasEarCalPropertyCore.Inner.AddChanged(this, SystemHasEarCalProperty, value, null, true, CallbackAddPosition.Last ); } [DebuggerHidden] remove { SystemHasEarCalPropertyCore.Inner.RemoveChanged(this, SystemHasEarCalProperty, value, null, false); } }
    /// <summary>
    /// Reset handlers are registered directly on SystemHasEarCalPropertyCore, not on its Inner
    /// part. The call takes only this model, the handler and null, with no descriptor and no flag.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> SystemHasEarCalReset { [DebuggerHidden] add { SystemHasEarCalPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last ); } [DebuggerHidden] remove { SystemHasEarCalPropertyCore.RemoveReset(this, value, null); } }
    /// <summary>
    /// Set is wired like Reset, registering and removing directly on the core without the
    /// descriptor.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> SystemHasEarCalSet { [DebuggerHidden] add { SystemHasEarCalPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last ); } [DebuggerHidden] remove { SystemHasEarCalPropertyCore.RemoveSet(this, value, null); } }
    /// <summary>
    /// Listener-count subscriptions go through Inner with the descriptor, using the same
    /// true-on-add, false-on-remove flags as Coercing and Changed.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> SystemHasEarCalListenerCountChanged { [DebuggerHidden] add { SystemHasEarCalPropertyCore.Inner.AddListenerCountChanged(this, SystemHasEarCalProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { SystemHasEarCalPropertyCore.Inner.RemoveListenerCountChanged(this, SystemHasEarCalProperty, value, null, false); } }
    /// <summary>
    /// The accessor returns the stored field by reference, so callers work on the model's own core,
    /// not a copy. It is hidden from debugger variable views. In this region it is the only member
    /// giving access to the value itself, because no Boolean property is declared for
    /// SystemHasEarCal.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ref BindablePropertyCore<Boolean> _SystemHasEarCal => ref SystemHasEarCalPropertyCore;
    #endregion SystemHasEarCal

    #region EndpointHasEarCal
    /// <summary>
    /// The getter reads EndpointHasEarCalPropertyCore.Value directly. The setter hands this model
    /// and the new value to SetValue without comparing or validating anything first, so every
    /// assignment reaches the core. DebuggerHidden keeps the debugger from stepping into either
    /// accessor.
    /// </summary>
    public Boolean EndpointHasEarCal { [DebuggerHidden] get => EndpointHasEarCalPropertyCore.Value; [DebuggerHidden] set => EndpointHasEarCalPropertyCore.SetValue( this, value); }
    /// <summary>
    /// Mirrors the SystemHasEarCal Coercing wiring, but against EndpointHasEarCalPropertyCore.Inner
    /// and EndpointHasEarCalProperty.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EndpointHasEarCalCoercing { [DebuggerHidden] add { EndpointHasEarCalPropertyCore.Inner.AddCoercing(this, EndpointHasEarCalProperty, value, null, true, CallbackAddPosition.Last ); } [DebuggerHidden] remove { EndpointHasEarCalPropertyCore.Inner.RemoveCoercing(this, EndpointHasEarCalProperty, value, null, false); } }
    /// <summary>
    /// As with every Changing event in this class, the flag is false on add and true on remove.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EndpointHasEarCalChanging { [DebuggerHidden] add { EndpointHasEarCalPropertyCore.Inner.AddChanging(this, EndpointHasEarCalProperty, value, null, false, CallbackAddPosition.Last ); } [DebuggerHidden] remove { EndpointHasEarCalPropertyCore.Inner.RemoveChanging(this, EndpointHasEarCalProperty, value, null, true); } }
    /// <summary>
    /// Changed subscriptions pass true on add and false on remove, together with the descriptor.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EndpointHasEarCalChanged { [DebuggerHidden] add { EndpointHasEarCalPropertyCore.Inner.AddChanged(this, EndpointHasEarCalProperty, value, null, true, CallbackAddPosition.Last ); } [DebuggerHidden] remove { EndpointHasEarCalPropertyCore.Inner.RemoveChanged(this, EndpointHasEarCalProperty, value, null, false); } }
    /// <summary>
    /// Reset goes straight to the core with no descriptor, the same as for the other properties.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> EndpointHasEarCalReset { [DebuggerHidden] add { EndpointHasEarCalPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last ); } [DebuggerHidden] remove { EndpointHasEarCalPropertyCore.RemoveReset(this, value, null); } }
    /// <summary>
    /// Set handlers are registered on the core itself, again without the descriptor.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> EndpointHasEarCalSet { [DebuggerHidden] add { EndpointHasEarCalPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last ); } [DebuggerHidden] remove { EndpointHasEarCalPropertyCore.RemoveSet(this, value, null); } }
    /// <summary>
    /// Listener-count changes for EndpointHasEarCal are wired through Inner and the descriptor.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> EndpointHasEarCalListenerCountChanged { [DebuggerHidden] add { EndpointHasEarCalPropertyCore.Inner.AddListenerCountChanged(this, EndpointHasEarCalProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { EndpointHasEarCalPropertyCore.Inner.RemoveListenerCountChanged(this, EndpointHasEarCalProperty, value, null, false); } }
    /// <summary>
    /// Returns a reference to the EndpointHasEarCal core, so code holding the reference can act on
    /// the field directly, bypassing the Boolean property.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ref BindablePropertyCore<Boolean> _EndpointHasEarCal => ref EndpointHasEarCalPropertyCore;
    #endregion EndpointHasEarCal

    #region EndpointDoesntHaveEarCal
    /// <summary>
    /// This property has its own core, separate from EndpointHasEarCal. Nothing in these accessors
    /// keeps the two opposite: writing one leaves the other's core untouched, so both can hold the
    /// same value unless their cores link them.
    /// </summary>
    public Boolean EndpointDoesntHaveEarCal { [DebuggerHidden] get => EndpointDoesntHaveEarCalPropertyCore.Value; [DebuggerHidden] set => EndpointDoesntHaveEarCalPropertyCore.SetValue( this, value); }
    /// <summary>
    /// Coercing wiring for EndpointDoesntHaveEarCal, with true on add and false on remove.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EndpointDoesntHaveEarCalCoercing { [DebuggerHidden] add { EndpointDoesntHaveEarCalPropertyCore.Inner.AddCoercing(this, EndpointDoesntHaveEarCalProperty, value, null, true, CallbackAddPosition.Last ); } [DebuggerHidden] remove { EndpointDoesntHaveEarCalPropertyCore.Inner.RemoveCoercing(this, EndpointDoesntHaveEarCalProperty, value, null, false); } }
    /// <summary>
    /// The Changing flag is reversed here too: false when adding and true when removing.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EndpointDoesntHaveEarCalChanging { [DebuggerHidden] add { EndpointDoesntHaveEarCalPropertyCore.Inner.AddChanging(this, EndpointDoesntHaveEarCalProperty, value, null, false, CallbackAddPosition.Last ); } [DebuggerHidden] remove { EndpointDoesntHaveEarCalPropertyCore.Inner.RemoveChanging(this, EndpointDoesntHaveEarCalProperty, value, null, true); } }
    /// <summary>
    /// Changed subscriptions follow the Coercing flag pattern and pass
    /// EndpointDoesntHaveEarCalProperty as the descriptor.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EndpointDoesntHaveEarCalChanged { [DebuggerHidden] add { EndpointDoesntHaveEarCalPropertyCore.Inner.AddChanged(this, EndpointDoesntHaveEarCalProperty, value, null, true, CallbackAddPosition.Last ); } [DebuggerHidden] remove { EndpointDoesntHaveEarCalPropertyCore.Inner.RemoveChanged(this, EndpointDoesntHaveEarCalProperty, value, null, false); } }
    /// <summary>
    /// Reset registration takes only this model, the handler and null.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> EndpointDoesntHaveEarCalReset { [DebuggerHidden] add { EndpointDoesntHaveEarCalPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last ); } [DebuggerHidden] remove { EndpointDoesntHaveEarCalPropertyCore.RemoveReset(this, value, null); } }
    /// <summary>
    /// Set registration takes the same arguments as Reset.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> EndpointDoesntHaveEarCalSet { [DebuggerHidden] add { EndpointDoesntHaveEarCalPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last ); } [DebuggerHidden] remove { EndpointDoesntHaveEarCalPropertyCore.RemoveSet(this, value, null); } }
    /// <summary>
    /// Listener-count changes are wired through Inner with the descriptor and
    /// CallbackAddPosition.Last.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> EndpointDoesntHaveEarCalListenerCountChanged { [DebuggerHidden] add { EndpointDoesntHaveEarCalPropertyCore.Inner.AddListenerCountChanged(this, EndpointDoesntHaveEarCalProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { EndpointDoesntHaveEarCalPropertyCore.Inner.RemoveListenerCountChanged(this, EndpointDoesntHaveEarCalProperty, value, null, false); } }
    /// <summary>
    /// This is a by-reference handle to the core and is kept out of debugger views like the other
    /// underscore accessors.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ref BindablePropertyCore<Boolean> _EndpointDoesntHaveEarCal => ref EndpointDoesntHaveEarCalPropertyCore;
    #endregion EndpointDoesntHaveEarCal

    #region DetectedContentType
    /// <summary>
    /// Unlike the Boolean properties, the value here is a String. The setter passes it unchanged to
    /// SetValue, null or empty included, so any rule about which strings are allowed lives in the
    /// core or its Coercing handlers.
    /// </summary>
    public String DetectedContentType { [DebuggerHidden] get => DetectedContentTypePropertyCore.Value; [DebuggerHidden] set => DetectedContentTypePropertyCore.SetValue( this, value); }
    /// <summary>
    /// Coercing handlers for DetectedContentType register through Inner with the descriptor, true
    /// on add and false on remove.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DetectedContentTypeCoercing { [DebuggerHidden] add { DetectedContentTypePropertyCore.Inner.AddCoercing(this, DetectedContentTypeProperty, value, null, true, CallbackAddPosition.Last ); } [DebuggerHidden] remove { DetectedContentTypePropertyCore.Inner.RemoveCoercing(this, DetectedContentTypeProperty, value, null, false); } }
    /// <summary>
    /// For Changing, false is passed when adding and true when removing, as in every other region.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DetectedContentTypeChanging { [DebuggerHidden] add { DetectedContentTypePropertyCore.Inner.AddChanging(this, DetectedContentTypeProperty, value, null, false, CallbackAddPosition.Last ); } [DebuggerHidden] remove { DetectedContentTypePropertyCore.Inner.RemoveChanging(this, DetectedContentTypeProperty, value, null, true); } }
    /// <summary>
    /// Changed subscriptions use the descriptor and pass true on add and false on remove.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DetectedContentTypeChanged { [DebuggerHidden] add { DetectedContentTypePropertyCore.Inner.AddChanged(this, DetectedContentTypeProperty, value, null, true, CallbackAddPosition.Last ); } [DebuggerHidden] remove { DetectedContentTypePropertyCore.Inner.RemoveChanged(this, DetectedContentTypeProperty, value, null, false); } }
    /// <summary>
    /// Reset handlers are attached to the core directly without a descriptor.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> DetectedContentTypeReset { [DebuggerHidden] add { DetectedContentTypePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last ); } [DebuggerHidden] remove { DetectedContentTypePropertyCore.RemoveReset(this, value, null); } }
    /// <summary>
    /// Set handlers are also attached to the core directly.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> DetectedContentTypeSet { [DebuggerHidden] add { DetectedContentTypePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last ); } [DebuggerHidden] remove { DetectedContentTypePropertyCore.RemoveSet(this, value, null); } }
    /// <summary>
    /// Listener-count changes are forwarded to Inner with DetectedContentTypeProperty.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> DetectedContentTypeListenerCountChanged { [DebuggerHidden] add { DetectedContentTypePropertyCore.Inner.AddListenerCountChanged(this, DetectedContentTypeProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { DetectedContentTypePropertyCore.Inner.RemoveListenerCountChanged(this, DetectedContentTypeProperty, value, null, false); } }
    /// <summary>
    /// The ref accessor is typed BindablePropertyCore&lt;String&gt;, matching the property, and
    /// returns the stored field itself.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ref BindablePropertyCore<String> _DetectedContentType => ref DetectedContentTypePropertyCore;
    #endregion DetectedContentType

    #region HasInputEndpointInfo
    /// <summary>
    /// Only a getter is declared, so callers outside the core cannot assign HasInputEndpointInfo
    /// through this property. Its value can still change through the core, including through the
    /// public _HasInputEndpointInfo ref accessor.
    /// </summary>
    public Boolean HasInputEndpointInfo { [DebuggerHidden] get => HasInputEndpointInfoPropertyCore.Value; }
    /// <summary>
    /// Even though the property is read-only, its Coercing event is wired the same way as for
    /// writable properties, through Inner with the descriptor.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> HasInputEndpointInfoCoercing { [DebuggerHidden] add { HasInputEndpointInfoPropertyCore.Inner.AddCoercing(this, HasInputEndpointInfoProperty, value, null, true, CallbackAddPosition.Last ); } [DebuggerHidden] remove { HasInputEndpointInfoPropertyCore.Inner.RemoveCoercing(this, HasInputEndpointInfoProperty, value, null, false); } }
    /// <summary>
    /// The Changing flag is false on add and true on remove.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> HasInputEndpointInfoChanging { [DebuggerHidden] add { HasInputEndpointInfoPropertyCore.Inner.AddChanging(this, HasInputEndpointInfoProperty, value, null, false, CallbackAddPosition.Last ); } [DebuggerHidden] remove { HasInputEndpointInfoPropertyCore.Inner.RemoveChanging(this, HasInputEndpointInfoProperty, value, null, true); } }
    /// <summary>
    /// Changed subscriptions pass true on add and false on remove.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> HasInputEndpointInfoChanged { [DebuggerHidden] add { HasInputEndpointInfoPropertyCore.Inner.AddChanged(this, HasInputEndpointInfoProperty, value, null, true, CallbackAddPosition.Last ); } [DebuggerHidden] remove { HasInputEndpointInfoPropertyCore.Inner.RemoveChanged(this, HasInputEndpointInfoProperty, value, null, false); } }
    /// <summary>
    /// Reset handlers go to the core directly.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> HasInputEndpointInfoReset { [DebuggerHidden] add { HasInputEndpointInfoPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last ); } [DebuggerHidden] remove { HasInputEndpointInfoPropertyCore.RemoveReset(this, value, null); } }
    /// <summary>
    /// Set handlers are still exposed for this read-only property and are registered on the core
    /// directly.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> HasInputEndpointInfoSet { [DebuggerHidden] add { HasInputEndpointInfoPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last ); } [DebuggerHidden] remove { HasInputEndpointInfoPropertyCore.RemoveSet(this, value, null); } }
    /// <summary>
    /// Listener-count changes are wired through Inner with HasInputEndpointInfoProperty.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> HasInputEndpointInfoListenerCountChanged { [DebuggerHidden] add { HasInputEndpointInfoPropertyCore.Inner.AddListenerCountChanged(this, HasInputEndpointInfoProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { HasInputEndpointInfoPropertyCore.Inner.RemoveListenerCountChanged(this, HasInputEndpointInfoProperty, value, null, false); } }
    /// <summary>
    /// Because it is public and returns the core by reference, this accessor is a way to change the
    /// value that the get-only property does not offer.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ref BindablePropertyCore<Boolean> _HasInputEndpointInfo => ref HasInputEndpointInfoPropertyCore;
    #endregion HasInputEndpointInfo

    #region HasOutputEndpointInfo
    /// <summary>
    /// This getter-only property, HasOutputEndpointInfo, reads its core's Value, in the same shape
    /// as HasInputEndpointInfo.
    /// </summary>
    public Boolean HasOutputEndpointInfo { [DebuggerHidden] get => HasOutputEndpointInfoPropertyCore.Value; }
    /// <summary>
    /// Coercing wiring for HasOutputEndpointInfo, with true on add and false on remove.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> HasOutputEndpointInfoCoercing { [DebuggerHidden] add { HasOutputEndpointInfoPropertyCore.Inner.AddCoercing(this, HasOutputEndpointInfoProperty, value, null, true, CallbackAddPosition.Last ); } [DebuggerHidden] remove { HasOutputEndpointInfoPropertyCore.Inner.RemoveCoercing(this, HasOutputEndpointInfoProperty, value, null, false); } }
    /// <summary>
    /// Changing uses the reversed flags: false on add and true on remove.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> HasOutputEndpointInfoChanging { [DebuggerHidden] add { HasOutputEndpointInfoPropertyCore.Inner.AddChanging(this, HasOutputEndpointInfoProperty, value, null, false, CallbackAddPosition.Last ); } [DebuggerHidden] remove { HasOutputEndpointInfoPropertyCore.Inner.RemoveChanging(this, HasOutputEndpointInfoProperty, value, null, true); } }
    /// <summary>
    /// Changed subscriptions follow the Coercing flag pattern.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> HasOutputEndpointInfoChanged { [DebuggerHidden] add { HasOutputEndpointInfoPropertyCore.Inner.AddChanged(this, HasOutputEndpointInfoProperty, value, null, true, CallbackAddPosition.Last ); } [DebuggerHidden] remove { HasOutputEndpointInfoPropertyCore.Inner.RemoveChanged(this, HasOutputEndpointInfoProperty, value, null, false); } }
    /// <summary>
    /// Reset handlers are attached to the core directly.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> HasOutputEndpointInfoReset { [DebuggerHidden] add { HasOutputEndpointInfoPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last ); } [DebuggerHidden] remove { HasOutputEndpointInfoPropertyCore.RemoveReset(this, value, null); } }
    /// <summary>
    /// Set handlers are attached to the core directly.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> HasOutputEndpointInfoSet { [DebuggerHidden] add { HasOutputEndpointInfoPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last ); } [DebuggerHidden] remove { HasOutputEndpointInfoPropertyCore.RemoveSet(this, value, null); } }
    /// <summary>
    /// Listener-count changes are forwarded to Inner with the descriptor.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> HasOutputEndpointInfoListenerCountChanged { [DebuggerHidden] add { HasOutputEndpointInfoPropertyCore.Inner.AddListenerCountChanged(this, HasOutputEndpointInfoProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { HasOutputEndpointInfoPropertyCore.Inner.RemoveListenerCountChanged(this, HasOutputEndpointInfoProperty, value, null, false); } }
    /// <summary>
    /// Returns the HasOutputEndpointInfo core by reference, hidden from debugger views.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ref BindablePropertyCore<Boolean> _HasOutputEndpointInfo => ref HasOutputEndpointInfoPropertyCore;
    #endregion HasOutputEndpointInfo

    #region HasInputDeviceInfo
    /// <summary>
    /// HasInputDeviceInfo is another getter-only Boolean that reads straight from its core.
    /// </summary>
    public Boolean HasInputDeviceInfo { [DebuggerHidden] get => HasInputDeviceInfoPropertyCore.Value; }
    /// <summary>
    /// Coercing handlers are registered through Inner with HasInputDeviceInfoProperty, true on add
    /// and false on remove.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> HasInputDeviceInfoCoercing { [DebuggerHidden] add { HasInputDeviceInfoPropertyCore.Inner.AddCoercing(this, HasInputDeviceInfoProperty, value, null, true, CallbackAddPosition.Last ); } [DebuggerHidden] remove { HasInputDeviceInfoPropertyCore.Inner.RemoveCoercing(this, HasInputDeviceInfoProperty, value, null, false); } }
    /// <summary>
    /// Changing passes false when adding and true when removing.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> HasInputDeviceInfoChanging { [DebuggerHidden] add { HasInputDeviceInfoPropertyCore.Inner.AddChanging(this, HasInputDeviceInfoProperty, value, null, false, CallbackAddPosition.Last ); } [DebuggerHidden] remove { HasInputDeviceInfoPropertyCore.Inner.RemoveChanging(this, HasInputDeviceInfoProperty, value, null, true); } }
    /// <summary>
    /// Changed subscriptions pass true on add and false on remove.
    /// </summary>
    public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> HasInputDeviceInfoChanged { [DebuggerHidden] add { HasInputDeviceInfoPropertyCore.Inner.AddChanged(this, HasInputDeviceInfoProperty, value, null, true, CallbackAddPosition.Last ); } [DebuggerHidden] remove { HasInputDeviceInfoPropertyCore.Inner.RemoveChanged(this, HasInputDeviceInfoProperty, value, null, false); } }
    /// <summary>
    /// Reset handlers go to HasInputDeviceInfoPropertyCore itself with no descriptor.
    /// </summary>
    public event BindableHandler<ModelBase, Brinenia.Framework.IBindableProperty, PropertyHandlerCallReason> HasInputDeviceInfoReset { [DebuggerHidden] add { HasInputDeviceInfoPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last ); } [DebuggerHidden] remove { HasInputDeviceInfoPropertyCore.RemoveReset(this, value, null); } }
    #endregion HasInputDeviceInfo
  }
}
