/*
 * Exposes string-valued bindable properties of the main model. Each one is a read-only getter over
 * a BindablePropertyCore<string> field, plus custom event accessors that register and unregister
 * BindableHandler callbacks on that core instead of storing delegates in compiler-generated event
 * fields. Coercing, Changing, Changed and ListenerCountChanged go through the core's Inner object
 * together with the matching property descriptor. Reset and Set are registered on the core itself
 * with only the owning instance. Every add accessor passes CallbackAddPosition.Last, and a
 * ref-returning accessor per property gives callers direct access to the storage field, since the
 * plain getters have no setter.
 */
using System.Linq;
using Brinenia.Framework;
namespace BeldaZa
{
    internal sealed partial class MainModel : GALTAVIA.ModelBase, IMainModel, GALTAVIA.IModelBase, TALLALIO.IViewModel, TALLALIO.IIdleProvider, TALLALIO.IKeyInputProvider
    {
        #region str_main_version

        /// <summary>
        /// Subscribing stores no delegate in the model: add and remove forward the handler to the
        /// core's listener-count registration along with this instance and
        /// str_main_versionProperty, so all bookkeeping lives in the core.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_versionListenerCountChanged
        {
            // Add passes true and remove passes false in this flag position. Coercing, Changed and
            // ListenerCountChanged follow the same pattern throughout this file, and only the
            // Changing accessors swap it.
            add => str_main_versionPropertyCore.Inner.AddListenerCountChanged(this, str_main_versionProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_versionPropertyCore.Inner.RemoveListenerCountChanged(this, str_main_versionProperty, value, null, false);
        }

        /// <summary>
        /// DebuggerBrowsableState.Never keeps this ref accessor out of debugger variable windows;
        /// it has no effect on code that calls it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_version => ref str_main_versionPropertyCore;
        #endregion//str_main_version
        #region str_main_support_text

        /// <summary>
        /// Reads the core's current Value on every access, with no caching in this class. Because
        /// there is no setter, writes have to go through _str_main_support_text or other code
        /// holding the core.
        /// </summary>
        public string str_main_support_text => str_main_support_textPropertyCore.Value;

        /// <summary>
        /// Coercing handlers are registered on Inner, not on the core directly, which matches
        /// Changing, Changed and ListenerCountChanged but not Reset or Set.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_support_textCoercing
        {
            // Passes the descriptor str_main_support_textProperty with the handler; the handler
            // type's second parameter is an IBindableProperty, and this descriptor is what ties
            // the registration to this particular property.
            add => str_main_support_textPropertyCore.Inner.AddCoercing(this, str_main_support_textProperty, value, null, true, CallbackAddPosition.Last);
            // Removal must pass the same instance, descriptor and handler that add used; the flag
            // here is false, mirroring the true given on add.
            remove => str_main_support_textPropertyCore.Inner.RemoveCoercing(this, str_main_support_textProperty, value, null, false);
        }

        /// <summary>
        /// Changing follows the same Inner route as Coercing and Changed, but its flag values are
        /// reversed.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_support_textChanging
        {
            // Unlike every other Inner registration in this file, Changing passes false on add and
            // true on remove. Keep this inversion when copying the block for a new property,
            // because every property here repeats it exactly.
            add => str_main_support_textPropertyCore.Inner.AddChanging(this, str_main_support_textProperty, value, null, false, CallbackAddPosition.Last);
            remove => str_main_support_textPropertyCore.Inner.RemoveChanging(this, str_main_support_textProperty, value, null, true);
        }

        /// <summary>
        /// Changed handlers are kept by the core alongside Coercing and Changing under one
        /// descriptor, so one property's core holds all three lists.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_support_textChanged
        {
            add => str_main_support_textPropertyCore.Inner.AddChanged(this, str_main_support_textProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_support_textPropertyCore.Inner.RemoveChanged(this, str_main_support_textProperty, value, null, false);
        }

        /// <summary>
        /// Reset is registered on the core rather than its Inner object and receives no descriptor
        /// and no flag, only this instance, the handler, null and the position.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_support_textReset
        {
            add => str_main_support_textPropertyCore.AddReset(this ,value, null, CallbackAddPosition.Last);
            remove => str_main_support_textPropertyCore.RemoveReset(this ,value, null);
        }

        /// <summary>
        /// Set has the same shape as Reset: core-level AddSet and RemoveSet calls with no
        /// descriptor, so its registration path differs from Changed.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_support_textSet
        {
            add => str_main_support_textPropertyCore.AddSet(this ,value, null, CallbackAddPosition.Last);
            remove => str_main_support_textPropertyCore.RemoveSet(this ,value, null);
        }

        /// <summary>
        /// Listener-count handlers are themselves registered through Inner, so adding or removing
        /// one is a registration like any other in the core.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_support_textListenerCountChanged
        {
            add => str_main_support_textPropertyCore.Inner.AddListenerCountChanged(this, str_main_support_textProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_support_textPropertyCore.Inner.RemoveListenerCountChanged(this, str_main_support_textProperty, value, null, false);
        }

        /// <summary>
        /// Returns a ref to the field, so a caller writing through it replaces or mutates the
        /// model's own core, not a copy. Storing the result in a local without ref would copy the
        /// value if BindablePropertyCore is a struct.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_support_text => ref str_main_support_textPropertyCore;
        #endregion//str_main_support_text
        #region str_main_bass

        /// <summary>
        /// Same read-only pattern as the other string properties: the value comes straight from
        /// str_main_bassPropertyCore.Value.
        /// </summary>
        public string str_main_bass => str_main_bassPropertyCore.Value;

        /// <summary>
        /// Coercing registration for str_main_bass mirrors the support-text block line for line,
        /// differing only in the core field and descriptor it names.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_bassCoercing
        {
            add => str_main_bassPropertyCore.Inner.AddCoercing(this, str_main_bassProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_bassPropertyCore.Inner.RemoveCoercing(this, str_main_bassProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_bassChanging
        {
            // Changing again uses the inverted pair, false on add and true on remove.
            add => str_main_bassPropertyCore.Inner.AddChanging(this, str_main_bassProperty, value, null, false, CallbackAddPosition.Last);
            remove => str_main_bassPropertyCore.Inner.RemoveChanging(this, str_main_bassProperty, value, null, true);
        }

        /// <summary>
        /// Subscribing h1 and then h2 calls AddChanged twice, both times with
        /// CallbackAddPosition.Last, so h2's registration asks to follow h1.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_bassChanged
        {
            add => str_main_bassPropertyCore.Inner.AddChanged(this, str_main_bassProperty, value, null, true, CallbackAddPosition.Last);
            // Removing a handler that was never added still reaches RemoveChanged unchanged; what
            // happens then is decided by the core, not here.
            remove => str_main_bassPropertyCore.Inner.RemoveChanged(this, str_main_bassProperty, value, null, false);
        }

        /// <summary>
        /// Reset and Set for str_main_bass skip Inner, just like every other property in this file
        /// that declares them.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_bassReset
        {
            add => str_main_bassPropertyCore.AddReset(this ,value, null, CallbackAddPosition.Last);
            remove => str_main_bassPropertyCore.RemoveReset(this ,value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_bassSet
        {
            add => str_main_bassPropertyCore.AddSet(this ,value, null, CallbackAddPosition.Last);
            remove => str_main_bassPropertyCore.RemoveSet(this ,value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_bassListenerCountChanged
        {
            // The listener-count registration names str_main_bassProperty, so its handlers are
            // tied to this property's core and no other.
            add => str_main_bassPropertyCore.Inner.AddListenerCountChanged(this, str_main_bassProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_bassPropertyCore.Inner.RemoveListenerCountChanged(this, str_main_bassProperty, value, null, false);
        }

        /// <summary>
        /// Ref alias to str_main_bassPropertyCore, hidden from debugger views like the other
        /// underscore-prefixed accessors.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_bass => ref str_main_bassPropertyCore;
        #endregion//str_main_bass
        #region str_main_cancel

        /// <summary>
        /// The getter exposes only the value; the str_main_cancel events below register callbacks
        /// on the same core, so the value and its events share a single backing field.
        /// </summary>
        public string str_main_cancel => str_main_cancelPropertyCore.Value;

        /// <summary>
        /// Each event here is a pair of accessors with no backing delegate field, so the model
        /// cannot raise these events itself; invoking them is left to the core.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_cancelCoercing
        {
            add => str_main_cancelPropertyCore.Inner.AddCoercing(this, str_main_cancelProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_cancelPropertyCore.Inner.RemoveCoercing(this, str_main_cancelProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_cancelChanging
        {
            // Changing keeps the swapped flags, false on add and true on remove, matching the
            // other properties.
            add => str_main_cancelPropertyCore.Inner.AddChanging(this, str_main_cancelProperty, value, null, false, CallbackAddPosition.Last);
            remove => str_main_cancelPropertyCore.Inner.RemoveChanging(this, str_main_cancelProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_cancelChanged
        {
            add => str_main_cancelPropertyCore.Inner.AddChanged(this, str_main_cancelProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_cancelPropertyCore.Inner.RemoveChanged(this, str_main_cancelProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_cancelReset
        {
            // The owning instance is passed as the first argument to AddReset, matching the
            // MainModel sender type of BindableHandler.
            add => str_main_cancelPropertyCore.AddReset(this ,value, null, CallbackAddPosition.Last);
            remove => str_main_cancelPropertyCore.RemoveReset(this ,value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_cancelSet
        {
            add => str_main_cancelPropertyCore.AddSet(this ,value, null, CallbackAddPosition.Last);
            remove => str_main_cancelPropertyCore.RemoveSet(this ,value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_cancelListenerCountChanged
        {
            add => str_main_cancelPropertyCore.Inner.AddListenerCountChanged(this, str_main_cancelProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_cancelPropertyCore.Inner.RemoveListenerCountChanged(this, str_main_cancelProperty, value, null, false);
        }

        /// <summary>
        /// Ref alias for str_main_cancelPropertyCore, giving direct write access since
        /// str_main_cancel has no setter.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_cancel => ref str_main_cancelPropertyCore;
        #endregion//str_main_cancel
        #region str_main_default

        /// <summary>
        /// Returns str_main_defaultPropertyCore.Value; a null Value would pass straight through,
        /// because the getter does no checking.
        /// </summary>
        public string str_main_default => str_main_defaultPropertyCore.Value;

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_defaultCoercing
        {
            add => str_main_defaultPropertyCore.Inner.AddCoercing(this, str_main_defaultProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_defaultPropertyCore.Inner.RemoveCoercing(this, str_main_defaultProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_defaultChanging
        {
            // The Changing flag inversion holds here too, so this is the only Inner call in the
            // region whose add passes false.
            add => str_main_defaultPropertyCore.Inner.AddChanging(this, str_main_defaultProperty, value, null, false, CallbackAddPosition.Last);
            remove => str_main_defaultPropertyCore.Inner.RemoveChanging(this, str_main_defaultProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_defaultChanged
        {
            // The Changed add call gives the descriptor str_main_defaultProperty; pairing a field
            // with the wrong descriptor would register the handler under another property's
            // identity.
            add => str_main_defaultPropertyCore.Inner.AddChanged(this, str_main_defaultProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_defaultPropertyCore.Inner.RemoveChanged(this, str_main_defaultProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_defaultReset
        {
            add => str_main_defaultPropertyCore.AddReset(this ,value, null, CallbackAddPosition.Last);
            remove => str_main_defaultPropertyCore.RemoveReset(this ,value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_defaultSet
        {
            // Set handlers go to the core-level list with CallbackAddPosition.Last, like Reset, so
            // they are also kept in subscription order.
            add => str_main_defaultPropertyCore.AddSet(this ,value, null, CallbackAddPosition.Last);
            remove => str_main_defaultPropertyCore.RemoveSet(this ,value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_defaultListenerCountChanged
        {
            add => str_main_defaultPropertyCore.Inner.AddListenerCountChanged(this, str_main_defaultProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_defaultPropertyCore.Inner.RemoveListenerCountChanged(this, str_main_defaultProperty, value, null, false);
        }

        /// <summary>
        /// Ref accessor for str_main_defaultPropertyCore, which lets callers reach the core's
        /// registration and value members without going through the events.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_default => ref str_main_defaultPropertyCore;
        #endregion//str_main_default
        #region str_main_delete

        /// <summary>
        /// Read-only getter over str_main_deletePropertyCore, built like every other string
        /// property in this file.
        /// </summary>
        public string str_main_delete => str_main_deletePropertyCore.Value;

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_deleteCoercing
        {
            add => str_main_deletePropertyCore.Inner.AddCoercing(this, str_main_deleteProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_deletePropertyCore.Inner.RemoveCoercing(this, str_main_deleteProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_deleteChanging
        {
            // Changing for str_main_delete uses the inverted flag pair as well.
            add => str_main_deletePropertyCore.Inner.AddChanging(this, str_main_deleteProperty, value, null, false, CallbackAddPosition.Last);
            remove => str_main_deletePropertyCore.Inner.RemoveChanging(this, str_main_deleteProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_deleteChanged
        {
            add => str_main_deletePropertyCore.Inner.AddChanged(this, str_main_deleteProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_deletePropertyCore.Inner.RemoveChanged(this, str_main_deleteProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_deleteReset
        {
            // Reset registration omits the descriptor, so only the core's own identity links these
            // handlers to str_main_delete.
            add => str_main_deletePropertyCore.AddReset(this ,value, null, CallbackAddPosition.Last);
            remove => str_main_deletePropertyCore.RemoveReset(this ,value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_deleteSet
        {
            add => str_main_deletePropertyCore.AddSet(this ,value, null, CallbackAddPosition.Last);
            remove => str_main_deletePropertyCore.RemoveSet(this ,value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_deleteListenerCountChanged
        {
            add => str_main_deletePropertyCore.Inner.AddListenerCountChanged(this, str_main_deleteProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_deletePropertyCore.Inner.RemoveListenerCountChanged(this, str_main_deleteProperty, value, null, false);
        }

        /// <summary>
        /// Ref alias for the delete core, hidden from debugger views.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_delete => ref str_main_deletePropertyCore;
        #endregion//str_main_delete
        #region str_main_detail

        /// <summary>
        /// Current detail string read from its core on every access.
        /// </summary>
        public string str_main_detail => str_main_detailPropertyCore.Value;

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_detailCoercing
        {
            add => str_main_detailPropertyCore.Inner.AddCoercing(this, str_main_detailProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_detailPropertyCore.Inner.RemoveCoercing(this, str_main_detailProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_detailChanging
        {
            // Changing again passes false on add, the one exception to the add-true pattern.
            add => str_main_detailPropertyCore.Inner.AddChanging(this, str_main_detailProperty, value, null, false, CallbackAddPosition.Last);
            remove => str_main_detailPropertyCore.Inner.RemoveChanging(this, str_main_detailProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_detailChanged
        {
            // Changed registration for str_main_detail passes str_main_detailProperty, keeping
            // field and descriptor in step.
            add => str_main_detailPropertyCore.Inner.AddChanged(this, str_main_detailProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_detailPropertyCore.Inner.RemoveChanged(this, str_main_detailProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_detailReset
        {
            add => str_main_detailPropertyCore.AddReset(this ,value, null, CallbackAddPosition.Last);
            remove => str_main_detailPropertyCore.RemoveReset(this ,value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_detailSet
        {
            // Core-level Set registration, with no descriptor and no flag.
            add => str_main_detailPropertyCore.AddSet(this ,value, null, CallbackAddPosition.Last);
            remove => str_main_detailPropertyCore.RemoveSet(this ,value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_detailListenerCountChanged
        {
            add => str_main_detailPropertyCore.Inner.AddListenerCountChanged(this, str_main_detailProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_detailPropertyCore.Inner.RemoveListenerCountChanged(this, str_main_detailProperty, value, null, false);
        }

        /// <summary>
        /// Ref alias for str_main_detailPropertyCore.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_detail => ref str_main_detailPropertyCore;
        #endregion//str_main_detail
        #region str_main_eq

        /// <summary>
        /// Getter for str_main_eq returning its core's Value.
        /// </summary>
        public string str_main_eq => str_main_eqPropertyCore.Value;

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eqCoercing
        {
            add => str_main_eqPropertyCore.Inner.AddCoercing(this, str_main_eqProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_eqPropertyCore.Inner.RemoveCoercing(this, str_main_eqProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eqChanging
        {
            // The Changing inversion is repeated for str_main_eq.
            add => str_main_eqPropertyCore.Inner.AddChanging(this, str_main_eqProperty, value, null, false, CallbackAddPosition.Last);
            remove => str_main_eqPropertyCore.Inner.RemoveChanging(this, str_main_eqProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eqChanged
        {
            // Changed add and remove use the true/false flag pair, like Coercing.
            add => str_main_eqPropertyCore.Inner.AddChanged(this, str_main_eqProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_eqPropertyCore.Inner.RemoveChanged(this, str_main_eqProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eqReset
        {
            add => str_main_eqPropertyCore.AddReset(this ,value, null, CallbackAddPosition.Last);
            remove => str_main_eqPropertyCore.RemoveReset(this ,value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eqSet
        {
            // Set handlers for str_main_eq are appended with CallbackAddPosition.Last.
            add => str_main_eqPropertyCore.AddSet(this ,value, null, CallbackAddPosition.Last);
            remove => str_main_eqPropertyCore.RemoveSet(this ,value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eqListenerCountChanged
        {
            // The listener-count registration is tied to str_main_eqProperty.
            add => str_main_eqPropertyCore.Inner.AddListenerCountChanged(this, str_main_eqProperty, value, null, true, CallbackAddPosition.Last);
            remove => str_main_eqPropertyCore.Inner.RemoveListenerCountChanged(this, str_main_eqProperty, value, null, false);
        }

        /// <summary>
        /// Ref alias for str_main_eqPropertyCore, giving direct access to the field.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_eq => ref str_main_eqPropertyCore;
        #endregion//str_main_eq
        #region str_main_eq_acoustic

        /// <summary>
        /// Only a getter is declared for str_main_eq_acoustic in this region; like the others, it
        /// reads its core's Value on every access.
        /// </summary>
        public string str_main_eq_acoustic => str_main_eq_acousticPropertyCore.Value;
        #endregion//str_main_eq_acoustic
    }
}
