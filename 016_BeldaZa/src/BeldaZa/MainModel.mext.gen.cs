using Brinenia.Framework;
using System.Runtime.CompilerServices;

using TALLALIO;
using GALTAVIA;

namespace BeldaZa
{
    internal sealed partial class MainModel
    {
        /// <summary>
        /// Listener-count subscriptions for the selected preset index go through the inner core
        /// together with the bindable property descriptor, the same way as the equalizer properties
        /// below.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> MainEQPresetsMenu_SelectedItemIndexListenerCountChanged
        {
            // Every handler is appended at the end, so handlers run in the order they were
            // subscribed unless another caller chooses a different position.
            add => MainEQPresetsMenu_SelectedItemIndexPropertyCore.Inner.AddListenerCountChanged(this, MainEQPresetsMenu_SelectedItemIndexProperty, value, null, true, CallbackAddPosition.Last);
            // Removal takes the same handler and descriptor as the add; a handler that was never
            // added is left to the core to handle.
            remove => MainEQPresetsMenu_SelectedItemIndexPropertyCore.Inner.RemoveListenerCountChanged(this, MainEQPresetsMenu_SelectedItemIndexProperty, value, null, false);
        }
        /// <summary>
        /// Hidden from debugger views so the raw core does not appear next to the public property
        /// that already shows its value.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<int> _MainEQPresetsMenu_SelectedItemIndex => ref MainEQPresetsMenu_SelectedItemIndexPropertyCore;

        /// <summary>
        /// Read-only to consumers: there is no setter, so the value changes only through the core,
        /// and every change raises the events below.
        /// </summary>
        public EQViewModel EQViewModel0
        {
            // Reads the current value held by the core, which may be null until the core has been
            // given one.
            get { return EQViewModel0PropertyCore.Value; }
        }

        /// <summary>
        /// Coercing handlers run on the inner core and can see or adjust the incoming value before
        /// it is stored.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel0Coercing
        {
            // The property descriptor is passed with each subscription so handlers receive which
            // bindable property raised the call as the second argument.
            add => EQViewModel0PropertyCore.Inner.AddCoercing(this, EQViewModel0Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel0PropertyCore.Inner.RemoveCoercing(this, EQViewModel0Property, value, null, false);
        }

        /// <summary>
        /// Changing handlers are raised before the new value replaces the old one.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel0Changing
        {
            // The boolean flag is false on add here and true on remove, the reverse of the
            // coercing, changed and listener-count events. Keep this pairing when editing: copying
            // the pattern from a neighbouring event would change how changing handlers are
            // registered.
            add => EQViewModel0PropertyCore.Inner.AddChanging(this, EQViewModel0Property, value, null, false, CallbackAddPosition.Last);
            // Must pass the opposite flag to the add accessor above; the two accessors of this
            // event are meant to stay paired.
            remove => EQViewModel0PropertyCore.Inner.RemoveChanging(this, EQViewModel0Property, value, null, true);
        }

        /// <summary>
        /// Changed handlers are raised after the new value is stored.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel0Changed
        {
            add => EQViewModel0PropertyCore.Inner.AddChanged(this, EQViewModel0Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel0PropertyCore.Inner.RemoveChanged(this, EQViewModel0Property, value, null, false);
        }

        /// <summary>
        /// Raised when the core is reset rather than given an explicit value.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel0Reset
        {
            // Reset and set handlers are registered on the outer core, not on its inner part, and
            // take no property descriptor. Removal must use the same path, or the handler will not
            // be found.
            add => EQViewModel0PropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            remove => EQViewModel0PropertyCore.RemoveReset(this, value, null);
        }

        /// <summary>
        /// Raised when a value is set on the core, routed the same way as reset.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel0Set
        {
            add => EQViewModel0PropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            remove => EQViewModel0PropertyCore.RemoveSet(this, value, null);
        }

        /// <summary>
        /// Tells subscribers when the number of listeners on this property goes up or down, so work
        /// can start or stop with demand.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel0ListenerCountChanged
        {
            add => EQViewModel0PropertyCore.Inner.AddListenerCountChanged(this, EQViewModel0Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel0PropertyCore.Inner.RemoveListenerCountChanged(this, EQViewModel0Property, value, null, false);
        }
        /// <summary>
        /// Same by-reference exposure as the preset index core: writes through it reach this
        /// instance's field directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<EQViewModel> _EQViewModel0 => ref EQViewModel0PropertyCore;

        /// <summary>
        /// The second equalizer view model follows the same subscription rules as the first; only
        /// the backing core differs.
        /// </summary>
        public EQViewModel EQViewModel1
        {
            get { return EQViewModel1PropertyCore.Value; }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel1Coercing
        {
            add => EQViewModel1PropertyCore.Inner.AddCoercing(this, EQViewModel1Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel1PropertyCore.Inner.RemoveCoercing(this, EQViewModel1Property, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel1Changing
        {
            // Same reversed flag pairing on the changing event as for the first view model.
            add => EQViewModel1PropertyCore.Inner.AddChanging(this, EQViewModel1Property, value, null, false, CallbackAddPosition.Last);
            remove => EQViewModel1PropertyCore.Inner.RemoveChanging(this, EQViewModel1Property, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel1Changed
        {
            add => EQViewModel1PropertyCore.Inner.AddChanged(this, EQViewModel1Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel1PropertyCore.Inner.RemoveChanged(this, EQViewModel1Property, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel1Reset
        {
            add => EQViewModel1PropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            remove => EQViewModel1PropertyCore.RemoveReset(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel1Set
        {
            add => EQViewModel1PropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            remove => EQViewModel1PropertyCore.RemoveSet(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel1ListenerCountChanged
        {
            add => EQViewModel1PropertyCore.Inner.AddListenerCountChanged(this, EQViewModel1Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel1PropertyCore.Inner.RemoveListenerCountChanged(this, EQViewModel1Property, value, null, false);
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<EQViewModel> _EQViewModel1 => ref EQViewModel1PropertyCore;

        /// <summary>
        /// The third equalizer view model uses the same wiring; keep each accessor pointing at its
        /// own numbered core.
        /// </summary>
        public EQViewModel EQViewModel2
        {
            get { return EQViewModel2PropertyCore.Value; }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel2Coercing
        {
            add => EQViewModel2PropertyCore.Inner.AddCoercing(this, EQViewModel2Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel2PropertyCore.Inner.RemoveCoercing(this, EQViewModel2Property, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel2Changing
        {
            // Reversed flag pairing again; keep it consistent with the other changing events.
            add => EQViewModel2PropertyCore.Inner.AddChanging(this, EQViewModel2Property, value, null, false, CallbackAddPosition.Last);
            remove => EQViewModel2PropertyCore.Inner.RemoveChanging(this, EQViewModel2Property, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel2Changed
        {
            add => EQViewModel2PropertyCore.Inner.AddChanged(this, EQViewModel2Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel2PropertyCore.Inner.RemoveChanged(this, EQViewModel2Property, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel2Reset
        {
            add => EQViewModel2PropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            remove => EQViewModel2PropertyCore.RemoveReset(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel2Set
        {
            add => EQViewModel2PropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            remove => EQViewModel2PropertyCore.RemoveSet(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel2ListenerCountChanged
        {
            add => EQViewModel2PropertyCore.Inner.AddListenerCountChanged(this, EQViewModel2Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel2PropertyCore.Inner.RemoveListenerCountChanged(this, EQViewModel2Property, value, null, false);
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<EQViewModel> _EQViewModel2 => ref EQViewModel2PropertyCore;

        /// <summary>
        /// The fourth equalizer view model uses the same wiring as the others.
        /// </summary>
        public EQViewModel EQViewModel3
        {
            get { return EQViewModel3PropertyCore.Value; }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel3Coercing
        {
            add => EQViewModel3PropertyCore.Inner.AddCoercing(this, EQViewModel3Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel3PropertyCore.Inner.RemoveCoercing(this, EQViewModel3Property, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel3Changing
        {
            // Changing add uses false and remove uses true, as in every view model here.
            add => EQViewModel3PropertyCore.Inner.AddChanging(this, EQViewModel3Property, value, null, false, CallbackAddPosition.Last);
            remove => EQViewModel3PropertyCore.Inner.RemoveChanging(this, EQViewModel3Property, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel3Changed
        {
            add => EQViewModel3PropertyCore.Inner.AddChanged(this, EQViewModel3Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel3PropertyCore.Inner.RemoveChanged(this, EQViewModel3Property, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel3Reset
        {
            add => EQViewModel3PropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            remove => EQViewModel3PropertyCore.RemoveReset(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel3Set
        {
            add => EQViewModel3PropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            remove => EQViewModel3PropertyCore.RemoveSet(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel3ListenerCountChanged
        {
            add => EQViewModel3PropertyCore.Inner.AddListenerCountChanged(this, EQViewModel3Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel3PropertyCore.Inner.RemoveListenerCountChanged(this, EQViewModel3Property, value, null, false);
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<EQViewModel> _EQViewModel3 => ref EQViewModel3PropertyCore;

        /// <summary>
        /// The fifth equalizer view model uses the same wiring.
        /// </summary>
        public EQViewModel EQViewModel4
        {
            get { return EQViewModel4PropertyCore.Value; }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel4Coercing
        {
            add => EQViewModel4PropertyCore.Inner.AddCoercing(this, EQViewModel4Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel4PropertyCore.Inner.RemoveCoercing(this, EQViewModel4Property, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel4Changing
        {
            // Same reversed changing-flag pairing.
            add => EQViewModel4PropertyCore.Inner.AddChanging(this, EQViewModel4Property, value, null, false, CallbackAddPosition.Last);
            remove => EQViewModel4PropertyCore.Inner.RemoveChanging(this, EQViewModel4Property, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel4Changed
        {
            add => EQViewModel4PropertyCore.Inner.AddChanged(this, EQViewModel4Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel4PropertyCore.Inner.RemoveChanged(this, EQViewModel4Property, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel4Reset
        {
            add => EQViewModel4PropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            remove => EQViewModel4PropertyCore.RemoveReset(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel4Set
        {
            add => EQViewModel4PropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            remove => EQViewModel4PropertyCore.RemoveSet(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel4ListenerCountChanged
        {
            add => EQViewModel4PropertyCore.Inner.AddListenerCountChanged(this, EQViewModel4Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel4PropertyCore.Inner.RemoveListenerCountChanged(this, EQViewModel4Property, value, null, false);
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<EQViewModel> _EQViewModel4 => ref EQViewModel4PropertyCore;

        /// <summary>
        /// The sixth equalizer view model uses the same wiring.
        /// </summary>
        public EQViewModel EQViewModel5
        {
            get { return EQViewModel5PropertyCore.Value; }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel5Coercing
        {
            add => EQViewModel5PropertyCore.Inner.AddCoercing(this, EQViewModel5Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel5PropertyCore.Inner.RemoveCoercing(this, EQViewModel5Property, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel5Changing
        {
            // Same reversed changing-flag pairing.
            add => EQViewModel5PropertyCore.Inner.AddChanging(this, EQViewModel5Property, value, null, false, CallbackAddPosition.Last);
            remove => EQViewModel5PropertyCore.Inner.RemoveChanging(this, EQViewModel5Property, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel5Changed
        {
            add => EQViewModel5PropertyCore.Inner.AddChanged(this, EQViewModel5Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel5PropertyCore.Inner.RemoveChanged(this, EQViewModel5Property, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel5Reset
        {
            add => EQViewModel5PropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            remove => EQViewModel5PropertyCore.RemoveReset(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel5Set
        {
            add => EQViewModel5PropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            remove => EQViewModel5PropertyCore.RemoveSet(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel5ListenerCountChanged
        {
            add => EQViewModel5PropertyCore.Inner.AddListenerCountChanged(this, EQViewModel5Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel5PropertyCore.Inner.RemoveListenerCountChanged(this, EQViewModel5Property, value, null, false);
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<EQViewModel> _EQViewModel5 => ref EQViewModel5PropertyCore;

        /// <summary>
        /// The seventh equalizer view model is exposed through the same core pattern.
        /// </summary>
        public EQViewModel EQViewModel6
        {
            get { return EQViewModel6PropertyCore.Value; }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel6Coercing
        {
            add => EQViewModel6PropertyCore.Inner.AddCoercing(this, EQViewModel6Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel6PropertyCore.Inner.RemoveCoercing(this, EQViewModel6Property, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel6Changing
        {
            // Same reversed changing-flag pairing.
            add => EQViewModel6PropertyCore.Inner.AddChanging(this, EQViewModel6Property, value, null, false, CallbackAddPosition.Last);
            remove => EQViewModel6PropertyCore.Inner.RemoveChanging(this, EQViewModel6Property, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel6Changed
        {
            add => EQViewModel6PropertyCore.Inner.AddChanged(this, EQViewModel6Property, value, null, true, CallbackAddPosition.Last);
            remove => EQViewModel6PropertyCore.Inner.RemoveChanged(this, EQViewModel6Property, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel6Reset
        {
            // Reset and set for this property also go through the outer core without a descriptor.
            add => EQViewModel6PropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            remove => EQViewModel6PropertyCore.RemoveReset(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQViewModel6Set
        {
            add => EQViewModel6PropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            remove => EQViewModel6PropertyCore.RemoveSet(this, value, null);
        }
    }
}
