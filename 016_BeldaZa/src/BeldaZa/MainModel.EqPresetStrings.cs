/*
 * Exposes a set of bindable string properties for equalizer preset names (acoustic, blues,
 * classical, country, dance, electronic and hip hop) on MainModel, each backed by its own
 * BindablePropertyCore<string> field and property descriptor declared elsewhere in the class.
 * Every member here forwards to that core. The getters read Value, the ref accessors hand out the
 * core itself, and each event's add and remove accessors register or unregister a handler on the
 * core. Coercing, Changing, Changed and ListenerCountChanged go through the core's Inner object
 * together with the matching descriptor. Reset and Set talk to the core directly, with no
 * descriptor.
 */
using Brinenia.Framework;
using System.Linq;
using System.Diagnostics;

namespace BeldaZa
{
    internal sealed partial class MainModel : GALTAVIA.ModelBase, IMainModel, GALTAVIA.IModelBase, TALLALIO.IViewModel, TALLALIO.IIdleProvider, TALLALIO.IKeyInputProvider
    {
        /// <summary>
        /// Returns a ref to the acoustic core field rather than a value, so a caller that takes it
        /// by ref works on the field's own storage and not on a copy. DebuggerBrowsable Never keeps
        /// this alias out of debugger variable windows, so the core is not listed twice when
        /// inspecting the model.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_eq_acoustic => ref str_main_eq_acousticPropertyCore;

        /// <summary>
        /// The event has custom accessors and no backing delegate field, so handlers live only
        /// inside the acoustic core's Inner object. They are keyed by the model instance and
        /// str_main_eq_acousticProperty, and the accessors raise nothing themselves.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_acousticCoercing
        {
            // The incoming handler is registered with the model as owner, the acoustic descriptor,
            // a null fourth argument, the flag true and CallbackAddPosition.Last. If A is
            // subscribed before B, B is requested at the Last position after A. DebuggerHidden
            // stops the debugger from stepping into this forwarding line.
            [DebuggerHidden]
            add => str_main_eq_acousticPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_eq_acousticProperty, value, null, true, CallbackAddPosition.Last);
            // Removal passes the same owner, descriptor and null argument used when adding, but
            // the flag false. Keep the true-on-add and false-on-remove pairing matched with the
            // add accessor when editing either side.
            [DebuggerHidden]
            remove => str_main_eq_acousticPropertyCore.Inner.RemoveCoercing(this, str_main_eq_acousticProperty, value, null, false);
        }

        /// <summary>
        /// Changing follows the same routing as Coercing, through Inner with the acoustic
        /// descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_acousticChanging
        {
            // Here the flags are reversed compared with Coercing and Changed: add passes false and
            // remove passes true. Copying a neighbouring block's flags into this one would change
            // what reaches the core.
            [DebuggerHidden]
            add => str_main_eq_acousticPropertyCore.Inner.AddChanging<MainModel>(this, str_main_eq_acousticProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_acousticPropertyCore.Inner.RemoveChanging(this, str_main_eq_acousticProperty, value, null, true);
        }

        /// <summary>
        /// Changed routes like Coercing, with true on add and false on remove, through the Inner
        /// object and the acoustic descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_acousticChanged
        {
            [DebuggerHidden]
            add => str_main_eq_acousticPropertyCore.Inner.AddChanged<MainModel>(this, str_main_eq_acousticProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_acousticPropertyCore.Inner.RemoveChanged(this, str_main_eq_acousticProperty, value, null, false);
        }

        /// <summary>
        /// Reset is handled by the core itself, not by Inner, and takes no descriptor and no
        /// boolean flag. Only the owner, handler, null argument and add position are forwarded.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_acousticReset
        {
            [DebuggerHidden]
            add => str_main_eq_acousticPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_acousticPropertyCore.RemoveReset(this, value, null);
        }

        /// <summary>
        /// Set has the same shape as Reset. The handler goes straight to the core's AddSet and
        /// RemoveSet, appended at the Last position on add.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_acousticSet
        {
            [DebuggerHidden]
            add => str_main_eq_acousticPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_acousticPropertyCore.RemoveSet(this, value, null);
        }

        /// <summary>
        /// ListenerCountChanged registers through Inner with the acoustic descriptor and the
        /// true-on-add, false-on-remove flags, matching Coercing and Changed rather than Changing.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_acousticListenerCountChanged
        {
            [DebuggerHidden]
            add => str_main_eq_acousticPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_eq_acousticProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_acousticPropertyCore.Inner.RemoveListenerCountChanged(this, str_main_eq_acousticProperty, value, null, false);
        }

        /// <summary>
        /// Same ref alias as the acoustic accessor, but bound to the blues core field. Anything
        /// changed through this reference is what the str_main_eq_blues getter reads next.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_eq_blues => ref str_main_eq_bluesPropertyCore;

        /// <summary>
        /// Gets the property value
        /// </summary>
        public string str_main_eq_blues
        {
            // Read-only from outside: only a getter exists, returning the blues core's Value. The
            // stored string can change only through the core, for example via the
            // _str_main_eq_blues reference.
            [DebuggerHidden]
            get => str_main_eq_bluesPropertyCore.Value;
        }

        /// <summary>
        /// Each blues event passes str_main_eq_bluesProperty to Inner. Pairing a blues core with
        /// another preset's descriptor would file handlers under the wrong property key.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_bluesCoercing
        {
            [DebuggerHidden]
            add => str_main_eq_bluesPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_eq_bluesProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_bluesPropertyCore.Inner.RemoveCoercing(this, str_main_eq_bluesProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_bluesChanging
        {
            // The blues Changing add also passes false, and its remove passes true, mirroring the
            // acoustic Changing block.
            [DebuggerHidden]
            add => str_main_eq_bluesPropertyCore.Inner.AddChanging<MainModel>(this, str_main_eq_bluesProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_bluesPropertyCore.Inner.RemoveChanging(this, str_main_eq_bluesProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_bluesChanged
        {
            [DebuggerHidden]
            add => str_main_eq_bluesPropertyCore.Inner.AddChanged<MainModel>(this, str_main_eq_bluesProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_bluesPropertyCore.Inner.RemoveChanged(this, str_main_eq_bluesProperty, value, null, false);
        }

        /// <summary>
        /// Blues Reset registration lives on the core, so it needs no descriptor; the owner and
        /// handler must match on add and remove for the core to find the entry.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_bluesReset
        {
            [DebuggerHidden]
            add => str_main_eq_bluesPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_bluesPropertyCore.RemoveReset(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_bluesSet
        {
            [DebuggerHidden]
            add => str_main_eq_bluesPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_bluesPropertyCore.RemoveSet(this, value, null);
        }

        /// <summary>
        /// Blues listener-count handlers are registered on Inner alongside the other
        /// descriptor-keyed callbacks for this property.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_bluesListenerCountChanged
        {
            [DebuggerHidden]
            add => str_main_eq_bluesPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_eq_bluesProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_bluesPropertyCore.Inner.RemoveListenerCountChanged(this, str_main_eq_bluesProperty, value, null, false);
        }

        /// <summary>
        /// Reference accessor for the classical core; callers can read and act on the stored core
        /// in place through this alias.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_eq_classical => ref str_main_eq_classicalPropertyCore;

        /// <summary>
        /// Gets the property value
        /// </summary>
        public string str_main_eq_classical
        {
            // Returns the classical core's current Value on each read; nothing is cached in
            // MainModel itself.
            [DebuggerHidden]
            get => str_main_eq_classicalPropertyCore.Value;
        }

        /// <summary>
        /// Classical event accessors repeat the per-property pattern with
        /// str_main_eq_classicalPropertyCore and str_main_eq_classicalProperty. Both names must
        /// change together if the block is copied for a new preset.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_classicalCoercing
        {
            [DebuggerHidden]
            add => str_main_eq_classicalPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_eq_classicalProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_classicalPropertyCore.Inner.RemoveCoercing(this, str_main_eq_classicalProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_classicalChanging
        {
            // Classical Changing keeps the false-on-add, true-on-remove flag pair used by every
            // Changing event in this partial.
            [DebuggerHidden]
            add => str_main_eq_classicalPropertyCore.Inner.AddChanging<MainModel>(this, str_main_eq_classicalProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_classicalPropertyCore.Inner.RemoveChanging(this, str_main_eq_classicalProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_classicalChanged
        {
            [DebuggerHidden]
            add => str_main_eq_classicalPropertyCore.Inner.AddChanged<MainModel>(this, str_main_eq_classicalProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_classicalPropertyCore.Inner.RemoveChanged(this, str_main_eq_classicalProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_classicalReset
        {
            [DebuggerHidden]
            add => str_main_eq_classicalPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_classicalPropertyCore.RemoveReset(this, value, null);
        }

        /// <summary>
        /// Classical Set forwards to the core's own AddSet and RemoveSet with a null argument and,
        /// on add, the Last position.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_classicalSet
        {
            [DebuggerHidden]
            add => str_main_eq_classicalPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_classicalPropertyCore.RemoveSet(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_classicalListenerCountChanged
        {
            [DebuggerHidden]
            add => str_main_eq_classicalPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_eq_classicalProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_classicalPropertyCore.Inner.RemoveListenerCountChanged(this, str_main_eq_classicalProperty, value, null, false);
        }

        /// <summary>
        /// Reference accessor for the country core field, hidden from debugger browsing like the
        /// others.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_eq_country => ref str_main_eq_countryPropertyCore;

        /// <summary>
        /// Gets the property value
        /// </summary>
        public string str_main_eq_country
        {
            // Country value getter; reads straight from the core on every call.
            [DebuggerHidden]
            get => str_main_eq_countryPropertyCore.Value;
        }

        /// <summary>
        /// Country Coercing handlers are keyed on Inner by the model and
        /// str_main_eq_countryProperty, added with true at the Last position.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_countryCoercing
        {
            [DebuggerHidden]
            add => str_main_eq_countryPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_eq_countryProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_countryPropertyCore.Inner.RemoveCoercing(this, str_main_eq_countryProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_countryChanging
        {
            [DebuggerHidden]
            add => str_main_eq_countryPropertyCore.Inner.AddChanging<MainModel>(this, str_main_eq_countryProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_countryPropertyCore.Inner.RemoveChanging(this, str_main_eq_countryProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_countryChanged
        {
            [DebuggerHidden]
            add => str_main_eq_countryPropertyCore.Inner.AddChanged<MainModel>(this, str_main_eq_countryProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_countryPropertyCore.Inner.RemoveChanged(this, str_main_eq_countryProperty, value, null, false);
        }

        /// <summary>
        /// Country Reset goes to the core without a descriptor, like every Reset event in this
        /// partial.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_countryReset
        {
            [DebuggerHidden]
            add => str_main_eq_countryPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_countryPropertyCore.RemoveReset(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_countrySet
        {
            [DebuggerHidden]
            add => str_main_eq_countryPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_countryPropertyCore.RemoveSet(this, value, null);
        }

        /// <summary>
        /// Country listener-count handlers use Inner and the country descriptor with the true and
        /// false flag pair.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_countryListenerCountChanged
        {
            [DebuggerHidden]
            add => str_main_eq_countryPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_eq_countryProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_countryPropertyCore.Inner.RemoveListenerCountChanged(this, str_main_eq_countryProperty, value, null, false);
        }

        /// <summary>
        /// Reference accessor for the dance core; returns the field by ref so no copy is made on
        /// access.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_eq_dance => ref str_main_eq_dancePropertyCore;

        /// <summary>
        /// Gets the property value
        /// </summary>
        public string str_main_eq_dance
        {
            // Dance value getter backed by str_main_eq_dancePropertyCore.Value.
            [DebuggerHidden]
            get => str_main_eq_dancePropertyCore.Value;
        }

        /// <summary>
        /// Dance Coercing registration, matched by owner, descriptor and handler on removal.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_danceCoercing
        {
            [DebuggerHidden]
            add => str_main_eq_dancePropertyCore.Inner.AddCoercing<MainModel>(this, str_main_eq_danceProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_dancePropertyCore.Inner.RemoveCoercing(this, str_main_eq_danceProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_danceChanging
        {
            // Dance Changing keeps the reversed flags, false on add and true on remove.
            [DebuggerHidden]
            add => str_main_eq_dancePropertyCore.Inner.AddChanging<MainModel>(this, str_main_eq_danceProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_dancePropertyCore.Inner.RemoveChanging(this, str_main_eq_danceProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_danceChanged
        {
            [DebuggerHidden]
            add => str_main_eq_dancePropertyCore.Inner.AddChanged<MainModel>(this, str_main_eq_danceProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_dancePropertyCore.Inner.RemoveChanged(this, str_main_eq_danceProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_danceReset
        {
            [DebuggerHidden]
            add => str_main_eq_dancePropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_dancePropertyCore.RemoveReset(this, value, null);
        }

        /// <summary>
        /// Dance Set bypasses Inner and registers on the core directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_danceSet
        {
            [DebuggerHidden]
            add => str_main_eq_dancePropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_dancePropertyCore.RemoveSet(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_danceListenerCountChanged
        {
            [DebuggerHidden]
            add => str_main_eq_dancePropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_eq_danceProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_dancePropertyCore.Inner.RemoveListenerCountChanged(this, str_main_eq_danceProperty, value, null, false);
        }

        /// <summary>
        /// Reference accessor for the electronic core field, so callers can reach the core without
        /// a getter returning a copy.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_eq_electronic => ref str_main_eq_electronicPropertyCore;

        /// <summary>
        /// Gets the property value
        /// </summary>
        public string str_main_eq_electronic
        {
            // Electronic value getter; a read-only view over the core's Value.
            [DebuggerHidden]
            get => str_main_eq_electronicPropertyCore.Value;
        }

        /// <summary>
        /// Electronic Coercing handlers are placed on Inner under str_main_eq_electronicProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_electronicCoercing
        {
            [DebuggerHidden]
            add => str_main_eq_electronicPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_eq_electronicProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_electronicPropertyCore.Inner.RemoveCoercing(this, str_main_eq_electronicProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_electronicChanging
        {
            [DebuggerHidden]
            add => str_main_eq_electronicPropertyCore.Inner.AddChanging<MainModel>(this, str_main_eq_electronicProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_electronicPropertyCore.Inner.RemoveChanging(this, str_main_eq_electronicProperty, value, null, true);
        }

        /// <summary>
        /// Electronic Changed registration mirrors Coercing, with true on add and false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_electronicChanged
        {
            [DebuggerHidden]
            add => str_main_eq_electronicPropertyCore.Inner.AddChanged<MainModel>(this, str_main_eq_electronicProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_electronicPropertyCore.Inner.RemoveChanged(this, str_main_eq_electronicProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_electronicReset
        {
            [DebuggerHidden]
            add => str_main_eq_electronicPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_electronicPropertyCore.RemoveReset(this, value, null);
        }

        /// <summary>
        /// Electronic Set handlers go to the core with a null argument and the Last position.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_electronicSet
        {
            [DebuggerHidden]
            add => str_main_eq_electronicPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_electronicPropertyCore.RemoveSet(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_electronicListenerCountChanged
        {
            [DebuggerHidden]
            add => str_main_eq_electronicPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_eq_electronicProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_electronicPropertyCore.Inner.RemoveListenerCountChanged(this, str_main_eq_electronicProperty, value, null, false);
        }

        /// <summary>
        /// Gets the property value
        /// </summary>
        public string str_main_eq_hip_hop
        {
            // Hip hop value getter reading str_main_eq_hip_hopPropertyCore.Value. The descriptor
            // and core names use the underscore form hip_hop, so any renaming has to cover both.
            [DebuggerHidden]
            get => str_main_eq_hip_hopPropertyCore.Value;
        }

        /// <summary>
        /// Hip hop Coercing registers through Inner with str_main_eq_hip_hopProperty, true on add
        /// and false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_hip_hopCoercing
        {
            [DebuggerHidden]
            add => str_main_eq_hip_hopPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_eq_hip_hopProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_hip_hopPropertyCore.Inner.RemoveCoercing(this, str_main_eq_hip_hopProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_hip_hopChanging
        {
            // Hip hop Changing keeps the same false and true pairing as every other Changing event
            // here.
            [DebuggerHidden]
            add => str_main_eq_hip_hopPropertyCore.Inner.AddChanging<MainModel>(this, str_main_eq_hip_hopProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_hip_hopPropertyCore.Inner.RemoveChanging(this, str_main_eq_hip_hopProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_hip_hopChanged
        {
            [DebuggerHidden]
            add => str_main_eq_hip_hopPropertyCore.Inner.AddChanged<MainModel>(this, str_main_eq_hip_hopProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_hip_hopPropertyCore.Inner.RemoveChanged(this, str_main_eq_hip_hopProperty, value, null, false);
        }

        /// <summary>
        /// Hip hop Reset forwards owner and handler to the core's AddReset and RemoveReset with no
        /// descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_hip_hopReset
        {
            [DebuggerHidden]
            add => str_main_eq_hip_hopPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_hip_hopPropertyCore.RemoveReset(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_hip_hopSet
        {
            // Hip hop Set attaches at the Last position directly on the core.
            [DebuggerHidden]
            add => str_main_eq_hip_hopPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_hip_hopPropertyCore.RemoveSet(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_hip_hopListenerCountChanged
        {
            // Hip hop listener-count handlers are the last descriptor-keyed registration here,
            // using Inner with the true and false flags.
            [DebuggerHidden]
            add => str_main_eq_hip_hopPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_eq_hip_hopProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden]
            remove => str_main_eq_hip_hopPropertyCore.Inner.RemoveListenerCountChanged(this, str_main_eq_hip_hopProperty, value, null, false);
        }
    }
}
