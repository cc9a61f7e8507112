/*
 * Exposes a group of boolean bindable values on the main model: tab button visibility flags for EQ
 * and Input and their disabled variants, an RTA enable switch and capture flag, a spectral
 * indicator visibility flag and a level meter enabled flag. Each value is stored in a matching
 * PropertyCore field, and every member here only forwards to that core. Reads return the core's
 * Value, and the single writable value, EnableInputRTA, goes through the core's SetValue. Event
 * subscriptions are handed to the core: Reset and Set go to the core directly, while Coercing,
 * Changing, Changed and ListenerCountChanged go through its Inner object together with the
 * property's descriptor. The ref accessors give callers the core storage itself rather than a
 * copy.
 */
using GALTAVIA;
using TALLALIO;
using Brinenia.Framework;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Linq;
namespace BeldaZa
{
    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        /// <summary>
        /// Set handlers are registered on the core directly, not through Inner, so no property
        /// descriptor is passed, only the owning model, the handler, a null argument and the Last
        /// position.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonEQ_IsVisibleSet
        {
            // DebuggerHidden makes the debugger treat these one-line forwarding accessors as
            // non-user code, so stepping through a subscription does not stop inside them.
            [DebuggerHidden]
            add
            {
                // The same null argument occupies this slot in every Add and Remove call of the
                // file, and each Add call asks for CallbackAddPosition.Last.
                TabButtonEQ_IsVisiblePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                // Removal repeats AddSet's owner and null arguments but takes no position
                // argument.
                TabButtonEQ_IsVisiblePropertyCore.RemoveSet(this, value, null);
            }
        }
        /// <summary>
        /// ListenerCountChanged is routed through Inner and names the property by its descriptor,
        /// TabButtonEQ_IsVisibleProperty, beside the owning model.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonEQ_IsVisibleListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                // The boolean argument is true when adding and false when removing; Coercing and
                // Changed follow the same pattern, while Changing passes false on add and true on
                // remove.
                TabButtonEQ_IsVisiblePropertyCore.Inner.AddListenerCountChanged(this, TabButtonEQ_IsVisibleProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                // The descriptor passed here must be the same one used in the add accessor; every
                // pair in this file keeps the descriptor identical between add and remove.
                TabButtonEQ_IsVisiblePropertyCore.Inner.RemoveListenerCountChanged(this, TabButtonEQ_IsVisibleProperty, value, null, false);
            }
        }
        /// <summary>
        /// Returns a reference to the core field itself, so callers alias the live storage: a read
        /// sees the current state, and an assignment through the reference replaces the core for
        /// this model without going through SetValue. DebuggerBrowsable Never hides it from
        /// debugger variable windows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<Boolean> _TabButtonEQ_IsVisible => ref TabButtonEQ_IsVisiblePropertyCore;

        /// <summary>
        /// Read-only for callers. The getter returns the core's current Value, and with no setter
        /// shown, the value changes only through its core, for example via the
        /// _TabButtonEQ_Disabled_IsVisible reference below.
        /// </summary>
        public bool TabButtonEQ_Disabled_IsVisible
        {
            [DebuggerHidden]
            get => TabButtonEQ_Disabled_IsVisiblePropertyCore.Value;
        }
        /// <summary>
        /// Coercing subscriptions go through Inner with TabButtonEQ_Disabled_IsVisibleProperty as
        /// the descriptor; the add call passes true, and the matching remove call passes false.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonEQ_Disabled_IsVisibleCoercing
        {
            [DebuggerHidden]
            add
            {
                // Each property in this file repeats this shape: the same owner, descriptor,
                // handler and null argument, differing only in which core the call goes to.
                TabButtonEQ_Disabled_IsVisiblePropertyCore.Inner.AddCoercing(this, TabButtonEQ_Disabled_IsVisibleProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonEQ_Disabled_IsVisiblePropertyCore.Inner.RemoveCoercing(this, TabButtonEQ_Disabled_IsVisibleProperty, value, null, false);
            }
        }
        /// <summary>
        /// Changing differs from the other Inner-routed events in its boolean arguments: false on
        /// add and true on remove, the reverse of Coercing, Changed and ListenerCountChanged.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonEQ_Disabled_IsVisibleChanging
        {
            [DebuggerHidden]
            add
            {
                // Handlers are requested at CallbackAddPosition.Last, like every other
                // subscription in the file.
                TabButtonEQ_Disabled_IsVisiblePropertyCore.Inner.AddChanging(this, TabButtonEQ_Disabled_IsVisibleProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonEQ_Disabled_IsVisiblePropertyCore.Inner.RemoveChanging(this, TabButtonEQ_Disabled_IsVisibleProperty, value, null, true);
            }
        }
        /// <summary>
        /// Changed uses Inner with the descriptor and the true-on-add, false-on-remove flag pair.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonEQ_Disabled_IsVisibleChanged
        {
            [DebuggerHidden]
            add
            {
                TabButtonEQ_Disabled_IsVisiblePropertyCore.Inner.AddChanged(this, TabButtonEQ_Disabled_IsVisibleProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonEQ_Disabled_IsVisiblePropertyCore.Inner.RemoveChanged(this, TabButtonEQ_Disabled_IsVisibleProperty, value, null, false);
            }
        }
        /// <summary>
        /// Reset is one of the two kinds, with Set, that the core handles directly instead of
        /// through Inner, so no descriptor is passed.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonEQ_Disabled_IsVisibleReset
        {
            [DebuggerHidden]
            add
            {
                // AddReset takes the owning model, the handler, null and the position; RemoveReset
                // takes the same arguments minus the position.
                TabButtonEQ_Disabled_IsVisiblePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonEQ_Disabled_IsVisiblePropertyCore.RemoveReset(this, value, null);
            }
        }
        /// <summary>
        /// Set subscription for the disabled EQ visibility flag, routed to the core directly like
        /// Reset.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonEQ_Disabled_IsVisibleSet
        {
            [DebuggerHidden]
            add
            {
                TabButtonEQ_Disabled_IsVisiblePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonEQ_Disabled_IsVisiblePropertyCore.RemoveSet(this, value, null);
            }
        }
        /// <summary>
        /// Listener-count subscription through Inner with the disabled EQ descriptor and the
        /// true-on-add flag.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonEQ_Disabled_IsVisibleListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                TabButtonEQ_Disabled_IsVisiblePropertyCore.Inner.AddListenerCountChanged(this, TabButtonEQ_Disabled_IsVisibleProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonEQ_Disabled_IsVisiblePropertyCore.Inner.RemoveListenerCountChanged(this, TabButtonEQ_Disabled_IsVisibleProperty, value, null, false);
            }
        }
        /// <summary>
        /// A reference to the disabled EQ visibility core, giving callers the storage itself;
        /// writes through it skip the event accessors above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<Boolean> _TabButtonEQ_Disabled_IsVisible => ref TabButtonEQ_Disabled_IsVisiblePropertyCore;

        /// <summary>
        /// Getter only: returns the Input tab visibility from its core's Value; the model offers
        /// callers no direct setter for it.
        /// </summary>
        public bool TabButtonInput_IsVisible
        {
            [DebuggerHidden]
            get => TabButtonInput_IsVisiblePropertyCore.Value;
        }
        /// <summary>
        /// Coercing registration for Input visibility, through Inner with
        /// TabButtonInput_IsVisibleProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_IsVisibleCoercing
        {
            [DebuggerHidden]
            add
            {
                TabButtonInput_IsVisiblePropertyCore.Inner.AddCoercing(this, TabButtonInput_IsVisibleProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonInput_IsVisiblePropertyCore.Inner.RemoveCoercing(this, TabButtonInput_IsVisibleProperty, value, null, false);
            }
        }
        /// <summary>
        /// Changing for Input visibility keeps the reversed flags, false on add and true on remove,
        /// seen on every Changing event here.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_IsVisibleChanging
        {
            [DebuggerHidden]
            add
            {
                // As elsewhere, the handler is requested at the Last position; removal takes no
                // position argument.
                TabButtonInput_IsVisiblePropertyCore.Inner.AddChanging(this, TabButtonInput_IsVisibleProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonInput_IsVisiblePropertyCore.Inner.RemoveChanging(this, TabButtonInput_IsVisibleProperty, value, null, true);
            }
        }
        /// <summary>
        /// Changed for Input visibility, through Inner with the descriptor and the flag pair true
        /// on add, false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_IsVisibleChanged
        {
            [DebuggerHidden]
            add
            {
                TabButtonInput_IsVisiblePropertyCore.Inner.AddChanged(this, TabButtonInput_IsVisibleProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonInput_IsVisiblePropertyCore.Inner.RemoveChanged(this, TabButtonInput_IsVisibleProperty, value, null, false);
            }
        }
        /// <summary>
        /// Reset for Input visibility goes to the core directly without a descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_IsVisibleReset
        {
            [DebuggerHidden]
            add
            {
                TabButtonInput_IsVisiblePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonInput_IsVisiblePropertyCore.RemoveReset(this, value, null);
            }
        }
        /// <summary>
        /// Set for Input visibility also goes to the core directly, with the same owner, handler
        /// and null argument as Reset.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_IsVisibleSet
        {
            [DebuggerHidden]
            add
            {
                TabButtonInput_IsVisiblePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonInput_IsVisiblePropertyCore.RemoveSet(this, value, null);
            }
        }
        /// <summary>
        /// ListenerCountChanged for Input visibility, through Inner with
        /// TabButtonInput_IsVisibleProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_IsVisibleListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                TabButtonInput_IsVisiblePropertyCore.Inner.AddListenerCountChanged(this, TabButtonInput_IsVisibleProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonInput_IsVisiblePropertyCore.Inner.RemoveListenerCountChanged(this, TabButtonInput_IsVisibleProperty, value, null, false);
            }
        }
        /// <summary>
        /// A reference to the Input visibility core; because it is a ref return, callers can read
        /// or replace the field in place.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<Boolean> _TabButtonInput_IsVisible => ref TabButtonInput_IsVisiblePropertyCore;

        /// <summary>
        /// Read-only accessor for the disabled Input visibility flag, returning its core's Value.
        /// </summary>
        public bool TabButtonInput_Disabled_IsVisible
        {
            [DebuggerHidden]
            get => TabButtonInput_Disabled_IsVisiblePropertyCore.Value;
        }
        /// <summary>
        /// Coercing for disabled Input visibility: through Inner with its descriptor, true on add
        /// and false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_Disabled_IsVisibleCoercing
        {
            [DebuggerHidden]
            add
            {
                TabButtonInput_Disabled_IsVisiblePropertyCore.Inner.AddCoercing(this, TabButtonInput_Disabled_IsVisibleProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonInput_Disabled_IsVisiblePropertyCore.Inner.RemoveCoercing(this, TabButtonInput_Disabled_IsVisibleProperty, value, null, false);
            }
        }
        /// <summary>
        /// Changing for disabled Input visibility, with the reversed flag pair: false on add and
        /// true on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_Disabled_IsVisibleChanging
        {
            [DebuggerHidden]
            add
            {
                TabButtonInput_Disabled_IsVisiblePropertyCore.Inner.AddChanging(this, TabButtonInput_Disabled_IsVisibleProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonInput_Disabled_IsVisiblePropertyCore.Inner.RemoveChanging(this, TabButtonInput_Disabled_IsVisibleProperty, value, null, true);
            }
        }
        /// <summary>
        /// Changed for disabled Input visibility, through Inner with the usual true-on-add flag.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_Disabled_IsVisibleChanged
        {
            [DebuggerHidden]
            add
            {
                TabButtonInput_Disabled_IsVisiblePropertyCore.Inner.AddChanged(this, TabButtonInput_Disabled_IsVisibleProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonInput_Disabled_IsVisiblePropertyCore.Inner.RemoveChanged(this, TabButtonInput_Disabled_IsVisibleProperty, value, null, false);
            }
        }
        /// <summary>
        /// Reset for disabled Input visibility is handled by the core directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_Disabled_IsVisibleReset
        {
            [DebuggerHidden]
            add
            {
                TabButtonInput_Disabled_IsVisiblePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonInput_Disabled_IsVisiblePropertyCore.RemoveReset(this, value, null);
            }
        }
        /// <summary>
        /// Set for disabled Input visibility is handled by the core directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_Disabled_IsVisibleSet
        {
            [DebuggerHidden]
            add
            {
                TabButtonInput_Disabled_IsVisiblePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonInput_Disabled_IsVisiblePropertyCore.RemoveSet(this, value, null);
            }
        }
        /// <summary>
        /// Listener-count subscription for disabled Input visibility, through Inner with its
        /// descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_Disabled_IsVisibleListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                TabButtonInput_Disabled_IsVisiblePropertyCore.Inner.AddListenerCountChanged(this, TabButtonInput_Disabled_IsVisibleProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                TabButtonInput_Disabled_IsVisiblePropertyCore.Inner.RemoveListenerCountChanged(this, TabButtonInput_Disabled_IsVisibleProperty, value, null, false);
            }
        }
        /// <summary>
        /// A reference to the disabled Input visibility core, exposing its storage rather than a
        /// copy.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<Boolean> _TabButtonInput_Disabled_IsVisible => ref TabButtonInput_Disabled_IsVisiblePropertyCore;

        /// <summary>
        /// The only property in this file with a setter, so callers can switch RTA input on or off
        /// through the model.
        /// </summary>
        public bool EnableInputRTA
        {
            [DebuggerHidden]
            get => EnableInputRTAPropertyCore.Value;
            [DebuggerHidden]
            set => EnableInputRTAPropertyCore.SetValue(this, value);
        }
        /// <summary>
        /// Coercing for EnableInputRTA is routed through Inner with EnableInputRTAProperty, using
        /// the same true/false flag pair as the read-only properties.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EnableInputRTACoercing
        {
            [DebuggerHidden]
            add
            {
                EnableInputRTAPropertyCore.Inner.AddCoercing(this, EnableInputRTAProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                EnableInputRTAPropertyCore.Inner.RemoveCoercing(this, EnableInputRTAProperty, value, null, false);
            }
        }
        /// <summary>
        /// Changing for EnableInputRTA keeps the reversed flags, false on add and true on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EnableInputRTAChanging
        {
            [DebuggerHidden]
            add
            {
                EnableInputRTAPropertyCore.Inner.AddChanging(this, EnableInputRTAProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                EnableInputRTAPropertyCore.Inner.RemoveChanging(this, EnableInputRTAProperty, value, null, true);
            }
        }
        /// <summary>
        /// Changed for EnableInputRTA, through Inner with the descriptor; the subscription itself
        /// does not depend on whether the setter above is used.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EnableInputRTAChanged
        {
            [DebuggerHidden]
            add
            {
                EnableInputRTAPropertyCore.Inner.AddChanged(this, EnableInputRTAProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                EnableInputRTAPropertyCore.Inner.RemoveChanged(this, EnableInputRTAProperty, value, null, false);
            }
        }
        /// <summary>
        /// Reset for EnableInputRTA goes to the core directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EnableInputRTAReset
        {
            [DebuggerHidden]
            add
            {
                EnableInputRTAPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                EnableInputRTAPropertyCore.RemoveReset(this, value, null);
            }
        }
        /// <summary>
        /// Set for EnableInputRTA goes to the core directly; the owner passed here is the same
        /// model instance that the setter passes to SetValue.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EnableInputRTASet
        {
            [DebuggerHidden]
            add
            {
                EnableInputRTAPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                EnableInputRTAPropertyCore.RemoveSet(this, value, null);
            }
        }
        /// <summary>
        /// Listener-count subscription for EnableInputRTA, through Inner with its descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EnableInputRTAListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                EnableInputRTAPropertyCore.Inner.AddListenerCountChanged(this, EnableInputRTAProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                EnableInputRTAPropertyCore.Inner.RemoveListenerCountChanged(this, EnableInputRTAProperty, value, null, false);
            }
        }
        /// <summary>
        /// A reference to the EnableInputRTA core; a write through it replaces the core and does
        /// not pass through the SetValue call in the setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<Boolean> _EnableInputRTA => ref EnableInputRTAPropertyCore;

        /// <summary>
        /// Read-only capture flag: the getter returns its core's Value, and callers cannot set it
        /// through this property.
        /// </summary>
        public bool IsCapturingRTA
        {
            [DebuggerHidden]
            get => IsCapturingRTAPropertyCore.Value;
        }
        /// <summary>
        /// Coercing for IsCapturingRTA, through Inner with IsCapturingRTAProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsCapturingRTACoercing
        {
            [DebuggerHidden]
            add
            {
                IsCapturingRTAPropertyCore.Inner.AddCoercing(this, IsCapturingRTAProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                IsCapturingRTAPropertyCore.Inner.RemoveCoercing(this, IsCapturingRTAProperty, value, null, false);
            }
        }
        /// <summary>
        /// Changing for IsCapturingRTA, with the reversed flag pair false on add and true on
        /// remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsCapturingRTAChanging
        {
            [DebuggerHidden]
            add
            {
                IsCapturingRTAPropertyCore.Inner.AddChanging(this, IsCapturingRTAProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                IsCapturingRTAPropertyCore.Inner.RemoveChanging(this, IsCapturingRTAProperty, value, null, true);
            }
        }
        /// <summary>
        /// Changed for IsCapturingRTA, through Inner with the descriptor and true on add.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsCapturingRTAChanged
        {
            [DebuggerHidden]
            add
            {
                IsCapturingRTAPropertyCore.Inner.AddChanged(this, IsCapturingRTAProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                IsCapturingRTAPropertyCore.Inner.RemoveChanged(this, IsCapturingRTAProperty, value, null, false);
            }
        }
        /// <summary>
        /// Reset for IsCapturingRTA, handled by the core directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsCapturingRTAReset
        {
            [DebuggerHidden]
            add
            {
                IsCapturingRTAPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                IsCapturingRTAPropertyCore.RemoveReset(this, value, null);
            }
        }
        /// <summary>
        /// Set for IsCapturingRTA, handled by the core directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsCapturingRTASet
        {
            [DebuggerHidden]
            add
            {
                IsCapturingRTAPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                IsCapturingRTAPropertyCore.RemoveSet(this, value, null);
            }
        }
        /// <summary>
        /// Listener-count subscription for IsCapturingRTA, through Inner with its descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsCapturingRTAListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                IsCapturingRTAPropertyCore.Inner.AddListenerCountChanged(this, IsCapturingRTAProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                IsCapturingRTAPropertyCore.Inner.RemoveListenerCountChanged(this, IsCapturingRTAProperty, value, null, false);
            }
        }
        /// <summary>
        /// A reference to the capture flag's core, hidden from debugger variable windows like the
        /// other ref accessors.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<Boolean> _IsCapturingRTA => ref IsCapturingRTAPropertyCore;

        /// <summary>
        /// Read-only spectral indicator visibility, returned from its core's Value.
        /// </summary>
        public bool SpectralIndicator_IsVisible
        {
            [DebuggerHidden]
            get => SpectralIndicator_IsVisiblePropertyCore.Value;
        }
        /// <summary>
        /// Coercing for spectral indicator visibility, through Inner with
        /// SpectralIndicator_IsVisibleProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SpectralIndicator_IsVisibleCoercing
        {
            [DebuggerHidden]
            add
            {
                SpectralIndicator_IsVisiblePropertyCore.Inner.AddCoercing(this, SpectralIndicator_IsVisibleProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                SpectralIndicator_IsVisiblePropertyCore.Inner.RemoveCoercing(this, SpectralIndicator_IsVisibleProperty, value, null, false);
            }
        }
        /// <summary>
        /// Changing for spectral indicator visibility, with the reversed flag pair.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SpectralIndicator_IsVisibleChanging
        {
            [DebuggerHidden]
            add
            {
                SpectralIndicator_IsVisiblePropertyCore.Inner.AddChanging(this, SpectralIndicator_IsVisibleProperty, value, null, false, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                SpectralIndicator_IsVisiblePropertyCore.Inner.RemoveChanging(this, SpectralIndicator_IsVisibleProperty, value, null, true);
            }
        }
        /// <summary>
        /// Changed for spectral indicator visibility, through Inner with the true-on-add flag.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SpectralIndicator_IsVisibleChanged
        {
            [DebuggerHidden]
            add
            {
                SpectralIndicator_IsVisiblePropertyCore.Inner.AddChanged(this, SpectralIndicator_IsVisibleProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                SpectralIndicator_IsVisiblePropertyCore.Inner.RemoveChanged(this, SpectralIndicator_IsVisibleProperty, value, null, false);
            }
        }
        /// <summary>
        /// Reset for spectral indicator visibility goes to the core directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SpectralIndicator_IsVisibleReset
        {
            [DebuggerHidden]
            add
            {
                SpectralIndicator_IsVisiblePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                SpectralIndicator_IsVisiblePropertyCore.RemoveReset(this, value, null);
            }
        }
        /// <summary>
        /// Set for spectral indicator visibility goes to the core directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SpectralIndicator_IsVisibleSet
        {
            [DebuggerHidden]
            add
            {
                SpectralIndicator_IsVisiblePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                SpectralIndicator_IsVisiblePropertyCore.RemoveSet(this, value, null);
            }
        }
        /// <summary>
        /// Listener-count subscription for spectral indicator visibility, through Inner with its
        /// descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> SpectralIndicator_IsVisibleListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                SpectralIndicator_IsVisiblePropertyCore.Inner.AddListenerCountChanged(this, SpectralIndicator_IsVisibleProperty, value, null, true, CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                SpectralIndicator_IsVisiblePropertyCore.Inner.RemoveListenerCountChanged(this, SpectralIndicator_IsVisibleProperty, value, null, false);
            }
        }
        /// <summary>
        /// A reference to the spectral indicator visibility core, giving callers the storage
        /// itself.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<Boolean> _SpectralIndicator_IsVisible => ref SpectralIndicator_IsVisiblePropertyCore;
        /// <summary>
        /// Read-only level meter flag: the getter returns its core's Value, and this file declares
        /// no events or ref accessor for it.
        /// </summary>
        public bool LevelMeter_IsEnabled
        {
            [DebuggerHidden]
            get => LevelMeter_IsEnabledPropertyCore.Value;
        }
    }
}
