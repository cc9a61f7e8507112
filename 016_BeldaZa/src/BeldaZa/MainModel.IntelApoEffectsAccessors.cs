/*
 * Exposes several observable settings of the main model as plain properties, each with its own set
 * of subscription events, and keeps every value in a per-property core field that the accessors
 * forward to. Getters read the core's Value directly. Setters call the core's SetValue with the
 * model as owner, so writes go through the core's own handling instead of assigning the field.
 * Each event's add and remove accessors only register or unregister a handler on the matching
 * core. The underscore-prefixed ref properties alias the backing fields, so every one of these
 * calls acts on the stored core in place.
 */
namespace BeldaZa
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.IO;
    using global::System.IO.Compression;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Text;
    using global::TALLALIO;
    using global::GALTAVIA;
    using global::Brinenia.Framework;

    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        /// <summary>
        /// Raised through the endpoint core's Inner part, registered under the
        /// IntelApoInputEndpointProperty descriptor. For this string setting, this file wires only
        /// the Changed, Reset, Set and ListenerCountChanged events.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointChanged
        {
            // DebuggerHidden keeps the debugger from stepping into this forwarding accessor, so
            // stepping moves straight from the subscriber to the core call.
            [DebuggerHidden]
            add
            {
                // CallbackAddPosition.Last appends the handler after any handlers already
                // registered, so earlier subscribers run first. The add call passes true and the
                // matching remove passes false.
                this._IntelApoInputEndpoint.Inner.AddChanged<MainModel>(this, IntelApoInputEndpointProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                // Removal passes the same owner, descriptor and handler as the add, so the core
                // can match the registration. The flag is false here, while the add uses true.
                this._IntelApoInputEndpoint.Inner.RemoveChanged<MainModel>(this, IntelApoInputEndpointProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Reset subscriptions go to the core itself and not to its Inner part, and they take no
        /// property descriptor, unlike the Changed and ListenerCountChanged events.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointReset
        {
            [DebuggerHidden]
            add
            {
                // AddReset is called without a generic argument, while the matching RemoveReset
                // names MainModel explicitly. The owner passed is the same in both.
                this._IntelApoInputEndpoint.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoInputEndpoint.RemoveReset<MainModel>(this, value, null);
            }
        }
        
        /// <summary>
        /// Set handlers are stored on the core, the same way Reset handlers are, with the model as
        /// owner and no descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointSet
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoInputEndpoint.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoInputEndpoint.RemoveSet<MainModel>(this, value, null);
            }
        }
        
        /// <summary>
        /// Listener-count notifications are registered on the Inner part under the endpoint
        /// descriptor, using the same flag pattern as Changed: true on add, false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoInputEndpoint.Inner.AddListenerCountChanged<MainModel>(this, IntelApoInputEndpointProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoInputEndpoint.Inner.RemoveListenerCountChanged<MainModel>(this, IntelApoInputEndpointProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// DebuggerBrowsable Never hides this alias from debugger variable windows, so the core's
        /// state appears only once, under its backing field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _IntelApoInputEndpoint
        {
            get
            {
                // The ref return aliases the backing field, so AddChanged, AddReset and the other
                // calls made through this property act on the stored core and not on a copy of it.
                return ref this.IntelApoInputEndpointPropertyCore;
            }
        }
        
        /// <summary>
        /// Profile selection stored as a _IntelApoCfgWinRT.ProfileEnum value. Reads and writes take
        /// different paths to the same backing field.
        /// </summary>
        public _IntelApoCfgWinRT.ProfileEnum IntelApoCurrentProfile
        {
            [DebuggerHidden]
            get
            {
                // The getter reads the backing field's Value directly and does not go through the
                // ref alias, so a read calls nothing but the Value member.
                return this.IntelApoCurrentProfilePropertyCore.Value;
            }
            [DebuggerHidden]
            set
            {
                // A write goes through SetValue on the ref alias with this model as owner, so the
                // core handles the assignment and any registered callbacks, instead of the field
                // being assigned directly.
                this._IntelApoCurrentProfile.SetValue<MainModel>(this, value);
            }
        }
        
        /// <summary>
        /// Coercing handlers are registered on the Inner part under IntelApoCurrentProfileProperty:
        /// true on add, false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCurrentProfileCoercing
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoCurrentProfile.Inner.AddCoercing<MainModel>(this, IntelApoCurrentProfileProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoCurrentProfile.Inner.RemoveCoercing<MainModel>(this, IntelApoCurrentProfileProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Changing handlers follow the same Inner, descriptor and Last pattern as the other Inner
        /// events.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCurrentProfileChanging
        {
            [DebuggerHidden]
            add
            {
                // This add passes false and the matching remove passes true, the reverse of the
                // Coercing, Changed and ListenerCountChanged pairs. Keep the two values paired
                // when editing.
                this._IntelApoCurrentProfile.Inner.AddChanging<MainModel>(this, IntelApoCurrentProfileProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                // Removal passes true here, mirroring the false given when the handler was added.
                this._IntelApoCurrentProfile.Inner.RemoveChanging<MainModel>(this, IntelApoCurrentProfileProperty, value, null, true);
            }
        }
        
        /// <summary>
        /// Changed handlers go on the profile core's Inner part. Adding passes true and removing
        /// passes false.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCurrentProfileChanged
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoCurrentProfile.Inner.AddChanged<MainModel>(this, IntelApoCurrentProfileProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoCurrentProfile.Inner.RemoveChanged<MainModel>(this, IntelApoCurrentProfileProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Reset handlers are kept on the profile core itself, with the model as owner and no
        /// descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCurrentProfileReset
        {
            [DebuggerHidden]
            add
            {
                // CallbackAddPosition.Last places a new Reset handler after those already present.
                this._IntelApoCurrentProfile.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoCurrentProfile.RemoveReset<MainModel>(this, value, null);
            }
        }
        
        /// <summary>
        /// Set handlers are kept on the profile core itself, with no descriptor, just as the Reset
        /// handlers are.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCurrentProfileSet
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoCurrentProfile.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoCurrentProfile.RemoveSet<MainModel>(this, value, null);
            }
        }
        
        /// <summary>
        /// Listener-count handlers are registered on the Inner part with the profile descriptor:
        /// true on add, false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCurrentProfileListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoCurrentProfile.Inner.AddListenerCountChanged<MainModel>(this, IntelApoCurrentProfileProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoCurrentProfile.Inner.RemoveListenerCountChanged<MainModel>(this, IntelApoCurrentProfileProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Ref alias of the profile's backing field. The setter and every event accessor above use
        /// it, so all of them work on the one stored core.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<_IntelApoCfgWinRT.ProfileEnum> _IntelApoCurrentProfile
        {
            get
            {
                return ref this.IntelApoCurrentProfilePropertyCore;
            }
        }
        
        /// <summary>
        /// Boolean setting backed by its own core. It has the full set of six event kinds:
        /// Coercing, Changing, Changed, Reset, Set and ListenerCountChanged.
        /// </summary>
        public bool IntelApoDisableAllEffects
        {
            [DebuggerHidden]
            get
            {
                // Reads the field's Value directly. Unlike the setter, the read goes through no
                // core method.
                return this.IntelApoDisableAllEffectsPropertyCore.Value;
            }
            [DebuggerHidden]
            set
            {
                // Writes go through SetValue on the ref alias with the model as owner, so
                // callbacks registered by the events below can take part in the assignment.
                this._IntelApoDisableAllEffects.SetValue<MainModel>(this, value);
            }
        }
        
        /// <summary>
        /// Coercing registration for the disable-all flag, under IntelApoDisableAllEffectsProperty:
        /// true on add, false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDisableAllEffectsCoercing
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoDisableAllEffects.Inner.AddCoercing<MainModel>(this, IntelApoDisableAllEffectsProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDisableAllEffects.Inner.RemoveCoercing<MainModel>(this, IntelApoDisableAllEffectsProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Changing registration for the disable-all flag.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDisableAllEffectsChanging
        {
            [DebuggerHidden]
            add
            {
                // The flag order here is false on add and true on remove, the reverse of the other
                // Inner events of this property.
                this._IntelApoDisableAllEffects.Inner.AddChanging<MainModel>(this, IntelApoDisableAllEffectsProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDisableAllEffects.Inner.RemoveChanging<MainModel>(this, IntelApoDisableAllEffectsProperty, value, null, true);
            }
        }
        
        /// <summary>
        /// Changed registration on the disable-all core's Inner part, appended last.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDisableAllEffectsChanged
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoDisableAllEffects.Inner.AddChanged<MainModel>(this, IntelApoDisableAllEffectsProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDisableAllEffects.Inner.RemoveChanged<MainModel>(this, IntelApoDisableAllEffectsProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Reset subscription stored directly on the disable-all core, not on its Inner part.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDisableAllEffectsReset
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoDisableAllEffects.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDisableAllEffects.RemoveReset<MainModel>(this, value, null);
            }
        }
        
        /// <summary>
        /// Set subscription stored directly on the disable-all core, with the model as owner.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDisableAllEffectsSet
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoDisableAllEffects.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDisableAllEffects.RemoveSet<MainModel>(this, value, null);
            }
        }
        
        /// <summary>
        /// Listener-count subscription for the disable-all flag, under its descriptor: true on add,
        /// false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDisableAllEffectsListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoDisableAllEffects.Inner.AddListenerCountChanged<MainModel>(this, IntelApoDisableAllEffectsProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDisableAllEffects.Inner.RemoveListenerCountChanged<MainModel>(this, IntelApoDisableAllEffectsProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Ref alias of the disable-all backing field, hidden from debugger views. Every accessor
        /// of this property reaches the core through it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _IntelApoDisableAllEffects
        {
            get
            {
                return ref this.IntelApoDisableAllEffectsPropertyCore;
            }
        }
        
        /// <summary>
        /// Boolean conference-call setting. It follows the same read-direct, write-through-SetValue
        /// pattern as the other properties.
        /// </summary>
        public bool IntelApoConferenceCallProfile
        {
            [DebuggerHidden]
            get
            {
                // The getter reads the backing field itself, not the ref alias.
                return this.IntelApoConferenceCallProfilePropertyCore.Value;
            }
            [DebuggerHidden]
            set
            {
                // SetValue receives this model as owner, which matches the MainModel type argument
                // of the handler delegates.
                this._IntelApoConferenceCallProfile.SetValue<MainModel>(this, value);
            }
        }
        
        /// <summary>
        /// Coercing registration for the conference-call flag: descriptor
        /// IntelApoConferenceCallProfileProperty, true on add.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoConferenceCallProfileCoercing
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoConferenceCallProfile.Inner.AddCoercing<MainModel>(this, IntelApoConferenceCallProfileProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoConferenceCallProfile.Inner.RemoveCoercing<MainModel>(this, IntelApoConferenceCallProfileProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Changing registration for the conference-call flag.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoConferenceCallProfileChanging
        {
            [DebuggerHidden]
            add
            {
                // As with the other Changing events, add passes false and remove passes true.
                this._IntelApoConferenceCallProfile.Inner.AddChanging<MainModel>(this, IntelApoConferenceCallProfileProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoConferenceCallProfile.Inner.RemoveChanging<MainModel>(this, IntelApoConferenceCallProfileProperty, value, null, true);
            }
        }
        
        /// <summary>
        /// Changed registration for the conference-call flag on its core's Inner part.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoConferenceCallProfileChanged
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoConferenceCallProfile.Inner.AddChanged<MainModel>(this, IntelApoConferenceCallProfileProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoConferenceCallProfile.Inner.RemoveChanged<MainModel>(this, IntelApoConferenceCallProfileProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Reset handlers for the conference-call flag are stored on the core itself, without a
        /// descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoConferenceCallProfileReset
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoConferenceCallProfile.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoConferenceCallProfile.RemoveReset<MainModel>(this, value, null);
            }
        }
        
        /// <summary>
        /// Set handlers for the conference-call flag are stored on the core itself.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoConferenceCallProfileSet
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoConferenceCallProfile.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoConferenceCallProfile.RemoveSet<MainModel>(this, value, null);
            }
        }
        
        /// <summary>
        /// Listener-count registration for the conference-call flag, with the same true and false
        /// pairing as Changed.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoConferenceCallProfileListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoConferenceCallProfile.Inner.AddListenerCountChanged<MainModel>(this, IntelApoConferenceCallProfileProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoConferenceCallProfile.Inner.RemoveListenerCountChanged<MainModel>(this, IntelApoConferenceCallProfileProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Ref alias of the conference-call backing field, used by the setter and by every event
        /// accessor of this property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _IntelApoConferenceCallProfile
        {
            get
            {
                return ref this.IntelApoConferenceCallProfilePropertyCore;
            }
        }
        
        /// <summary>
        /// Setting stored as a _IntelApoCfgWinRT.DnsEnum value, held in its own core separate from
        /// the boolean IntelApoDnsOn. Nothing in this file links the two.
        /// </summary>
        public _IntelApoCfgWinRT.DnsEnum IntelApoDnsState
        {
            [DebuggerHidden]
            get
            {
                // Reads the DnsEnum value straight from the backing field.
                return this.IntelApoDnsStatePropertyCore.Value;
            }
            [DebuggerHidden]
            set
            {
                // The write goes through the core's SetValue with the model as owner.
                this._IntelApoDnsState.SetValue<MainModel>(this, value);
            }
        }
        
        /// <summary>
        /// Coercing registration under IntelApoDnsStateProperty: true on add, false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDnsStateCoercing
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoDnsState.Inner.AddCoercing<MainModel>(this, IntelApoDnsStateProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDnsState.Inner.RemoveCoercing<MainModel>(this, IntelApoDnsStateProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Changing registration for the DnsEnum setting.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDnsStateChanging
        {
            [DebuggerHidden]
            add
            {
                // Add passes false and remove passes true, the same inverted pairing used by every
                // Changing event in this file.
                this._IntelApoDnsState.Inner.AddChanging<MainModel>(this, IntelApoDnsStateProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDnsState.Inner.RemoveChanging<MainModel>(this, IntelApoDnsStateProperty, value, null, true);
            }
        }
        
        /// <summary>
        /// Changed registration on the DnsEnum core's Inner part, placed last.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDnsStateChanged
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoDnsState.Inner.AddChanged<MainModel>(this, IntelApoDnsStateProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDnsState.Inner.RemoveChanged<MainModel>(this, IntelApoDnsStateProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Reset handlers for the DnsEnum setting are kept on the core itself.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDnsStateReset
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoDnsState.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDnsState.RemoveReset<MainModel>(this, value, null);
            }
        }
        
        /// <summary>
        /// Set handlers for the DnsEnum setting are kept on the core itself.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDnsStateSet
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoDnsState.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDnsState.RemoveSet<MainModel>(this, value, null);
            }
        }
        
        /// <summary>
        /// Listener-count registration under the DnsEnum descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDnsStateListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoDnsState.Inner.AddListenerCountChanged<MainModel>(this, IntelApoDnsStateProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDnsState.Inner.RemoveListenerCountChanged<MainModel>(this, IntelApoDnsStateProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Ref alias of the DnsEnum backing field, hidden from debugger displays.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<_IntelApoCfgWinRT.DnsEnum> _IntelApoDnsState
        {
            get
            {
                return ref this.IntelApoDnsStatePropertyCore;
            }
        }
        
        /// <summary>
        /// Boolean setting with its own core, independent of IntelApoDnsState in this file.
        /// </summary>
        public bool IntelApoDnsOn
        {
            [DebuggerHidden]
            get
            {
                // The getter reads the backing field's Value with no core method call.
                return this.IntelApoDnsOnPropertyCore.Value;
            }
            [DebuggerHidden]
            set
            {
                // The setter passes through SetValue on the ref alias with the model as owner.
                this._IntelApoDnsOn.SetValue<MainModel>(this, value);
            }
        }
        
        /// <summary>
        /// Coercing registration under IntelApoDnsOnProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDnsOnCoercing
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoDnsOn.Inner.AddCoercing<MainModel>(this, IntelApoDnsOnProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDnsOn.Inner.RemoveCoercing<MainModel>(this, IntelApoDnsOnProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Changing registration for the boolean flag.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDnsOnChanging
        {
            [DebuggerHidden]
            add
            {
                // False on add and true on remove, as with the other Changing pairs.
                this._IntelApoDnsOn.Inner.AddChanging<MainModel>(this, IntelApoDnsOnProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDnsOn.Inner.RemoveChanging<MainModel>(this, IntelApoDnsOnProperty, value, null, true);
            }
        }
        
        /// <summary>
        /// Changed registration on the flag's Inner part: true on add, false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDnsOnChanged
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoDnsOn.Inner.AddChanged<MainModel>(this, IntelApoDnsOnProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDnsOn.Inner.RemoveChanged<MainModel>(this, IntelApoDnsOnProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Reset handlers are stored on the flag's core, not on its Inner part.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDnsOnReset
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoDnsOn.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDnsOn.RemoveReset<MainModel>(this, value, null);
            }
        }
        
        /// <summary>
        /// Set handlers are stored on the flag's core with the model as owner.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDnsOnSet
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoDnsOn.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDnsOn.RemoveSet<MainModel>(this, value, null);
            }
        }
        
        /// <summary>
        /// Listener-count registration under the flag's descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoDnsOnListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                this._IntelApoDnsOn.Inner.AddListenerCountChanged<MainModel>(this, IntelApoDnsOnProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._IntelApoDnsOn.Inner.RemoveListenerCountChanged<MainModel>(this, IntelApoDnsOnProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Ref alias of the flag's backing field. All calls made through it act on the stored core.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _IntelApoDnsOn
        {
            get
            {
                return ref this.IntelApoDnsOnPropertyCore;
            }
        }
        
        /// <summary>
        /// The property has the same name as its type, RTACapture, so inside this class the bare
        /// name can mean either the type or the property, depending on context.
        /// </summary>
        public RTACapture RTACapture
        {
            [DebuggerHidden]
            get
            {
                // Reads the RTACapture value directly from its backing core field.
                return this.RTACapturePropertyCore.Value;
            }
            [DebuggerHidden]
            set
            {
                // The write goes through the _RTACapture alias and SetValue, with the model as
                // owner, like the other setters.
                this._RTACapture.SetValue<MainModel>(this, value);
            }
        }
        
        /// <summary>
        /// Coercing registration under RTACaptureProperty: true on add, false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> RTACaptureCoercing
        {
            [DebuggerHidden]
            add
            {
                this._RTACapture.Inner.AddCoercing<MainModel>(this, RTACaptureProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._RTACapture.Inner.RemoveCoercing<MainModel>(this, RTACaptureProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Changing registration for the capture value.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> RTACaptureChanging
        {
            [DebuggerHidden]
            add
            {
                // Add passes false and remove passes true, the pairing shared by every Changing
                // event here.
                this._RTACapture.Inner.AddChanging<MainModel>(this, RTACaptureProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._RTACapture.Inner.RemoveChanging<MainModel>(this, RTACaptureProperty, value, null, true);
            }
        }
        
        /// <summary>
        /// Changed registration on the capture core's Inner part, appended after existing handlers.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> RTACaptureChanged
        {
            [DebuggerHidden]
            add
            {
                this._RTACapture.Inner.AddChanged<MainModel>(this, RTACaptureProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._RTACapture.Inner.RemoveChanged<MainModel>(this, RTACaptureProperty, value, null, false);
            }
        }
        
        /// <summary>
        /// Reset handlers for the capture value are kept on the core itself, without a descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> RTACaptureReset
        {
            [DebuggerHidden]
            add
            {
                this._RTACapture.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._RTACapture.RemoveReset<MainModel>(this, value, null);
            }
        }
        
        /// <summary>
        /// Set handlers for the capture value are kept on the core itself.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> RTACaptureSet
        {
            [DebuggerHidden]
            add
            {
                this._RTACapture.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                this._RTACapture.RemoveSet<MainModel>(this, value, null);
            }
        }
        
        /// <summary>
        /// Listener-count registration for the capture value under RTACaptureProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> RTACaptureListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                this._RTACapture.Inner.AddListenerCountChanged<MainModel>(this, RTACaptureProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                // Removal passes false, matching the true given on add, as with the other
                // listener-count events.
                this._RTACapture.Inner.RemoveListenerCountChanged<MainModel>(this, RTACaptureProperty, value, null, false);
            }
        }
    }
}
