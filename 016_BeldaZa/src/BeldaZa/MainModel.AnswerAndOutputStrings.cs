/*
 * Exposes a set of read-only string properties on the main model and lets callers subscribe to
 * each one's lifecycle events. Every property is backed by a BindablePropertyCore<string> field,
 * and reading the property just returns that core's Value. The Coercing, Changing, Changed and
 * ListenerCountChanged accessors go through the core's Inner object and pass the matching property
 * descriptor. The Reset and Set accessors call the core directly and pass no descriptor. Each
 * property also has an underscore-prefixed ref accessor that hands out the backing field itself,
 * so other code can work on the core in place instead of on a copy.
 */
using System.Linq;
using Windows.Foundation;
using TALLALIO;
using Brinenia.Framework;
using GALTAVIA;

namespace BeldaZa
{
    #region MainModel
    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        /// <summary>
        /// Adding a handler forwards it to Inner.AddCoercing with this model as the sender,
        /// str_main_nameProperty as the descriptor and CallbackAddPosition.Last. Removing passes
        /// the same handler and descriptor to Inner.RemoveCoercing, so the add and remove for one
        /// subscriber always target the same property.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_nameCoercing { add { str_main_namePropertyCore.Inner.AddCoercing<MainModel>(this, str_main_nameProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_namePropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_nameProperty, value, null, false); } }

        /// <summary>
        /// Uses the same Inner route and descriptor as Coercing, but registers the handler through
        /// AddChanging and removes it through RemoveChanging.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_nameChanging { add { str_main_namePropertyCore.Inner.AddChanging<MainModel>(this, str_main_nameProperty, value, null, false, CallbackAddPosition.Last); } remove { str_main_namePropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_nameProperty, value, null, true); } }

        /// <summary>
        /// Changed handlers go through Inner as well. The MainModel type argument matches the first
        /// type parameter of BindableHandler in the event's declared type, so handlers receive the
        /// model with its concrete type.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_nameChanged { add { str_main_namePropertyCore.Inner.AddChanged<MainModel>(this, str_main_nameProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_namePropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_nameProperty, value, null, false); } }

        /// <summary>
        /// Reset, like Set below, is registered on the core itself rather than on Inner. These
        /// calls take no IBindableProperty argument, because the core they are called on already
        /// identifies the property.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_nameReset { add { str_main_namePropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); } remove { str_main_namePropertyCore.RemoveReset<MainModel>(this, value, null); } }

        /// <summary>
        /// Set follows the same direct-on-core pattern as Reset, so it needs neither Inner nor
        /// str_main_nameProperty. Any later change to how these two events are stored has to be
        /// made on the core API, not on Inner.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_nameSet { add { str_main_namePropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); } remove { str_main_namePropertyCore.RemoveSet<MainModel>(this, value, null); } }

        /// <summary>
        /// ListenerCountChanged goes back to the Inner path with the descriptor, alongside
        /// Coercing, Changing and Changed. Of the six events per property in this file, four use
        /// Inner and two use the core directly.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_nameListenerCountChanged { add { str_main_namePropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_nameProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_namePropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_nameProperty, value, null, false); } }

        /// <summary>
        /// Returns a ref to str_main_namePropertyCore, so an assignment or mutating call through
        /// the result acts on this model's field and not on a copy. The debugger attribute keeps
        /// this accessor out of variable windows, while the field stays visible there.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_name { get { return ref str_main_namePropertyCore; } }

        /// <summary>
        /// Has no setter, so outside code can only read the value. Each read fetches the core's
        /// Value again, so the result always reflects what the core currently holds and nothing is
        /// cached here.
        /// </summary>
        public string str_main_no { get { return str_main_noPropertyCore.Value; } }

        /// <summary>
        /// The same six-event pattern as the name property, now bound to str_main_noPropertyCore
        /// and str_main_noProperty. Both the add and remove accessors use that pairing.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_noCoercing { add { str_main_noPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_noProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_noPropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_noProperty, value, null, false); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_noChanging { add { str_main_noPropertyCore.Inner.AddChanging<MainModel>(this, str_main_noProperty, value, null, false, CallbackAddPosition.Last); } remove { str_main_noPropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_noProperty, value, null, true); } }

        /// <summary>
        /// Changed for str_main_no is registered through Inner.AddChanged, keyed by
        /// str_main_noProperty, with the new handler placed at CallbackAddPosition.Last.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_noChanged { add { str_main_noPropertyCore.Inner.AddChanged<MainModel>(this, str_main_noProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_noPropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_noProperty, value, null, false); } }

        /// <summary>
        /// Reset and Set for str_main_no skip Inner and the descriptor, just as they do for the
        /// name property.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_noReset { add { str_main_noPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); } remove { str_main_noPropertyCore.RemoveReset<MainModel>(this, value, null); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_noSet { add { str_main_noPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); } remove { str_main_noPropertyCore.RemoveSet<MainModel>(this, value, null); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_noListenerCountChanged { add { str_main_noPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_noProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_noPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_noProperty, value, null, false); } }

        /// <summary>
        /// Gives callers a ref to str_main_noPropertyCore. A ref local taken from it keeps aliasing
        /// this instance's field for as long as the local lives.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_no { get { return ref str_main_noPropertyCore; } }

        /// <summary>
        /// A read-only view of str_main_offPropertyCore.Value. Any change to this value has to go
        /// through the core, for example through the _str_main_off ref accessor below.
        /// </summary>
        public string str_main_off { get { return str_main_offPropertyCore.Value; } }

        /// <summary>
        /// Coercing for str_main_off pairs str_main_offPropertyCore.Inner with
        /// str_main_offProperty. When a property is added or renamed, both names in this pairing
        /// have to change together in the add and the remove accessors.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_offCoercing { add { str_main_offPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_offProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_offPropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_offProperty, value, null, false); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_offChanging { add { str_main_offPropertyCore.Inner.AddChanging<MainModel>(this, str_main_offProperty, value, null, false, CallbackAddPosition.Last); } remove { str_main_offPropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_offProperty, value, null, true); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_offChanged { add { str_main_offPropertyCore.Inner.AddChanged<MainModel>(this, str_main_offProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_offPropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_offProperty, value, null, false); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_offReset { add { str_main_offPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); } remove { str_main_offPropertyCore.RemoveReset<MainModel>(this, value, null); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_offSet { add { str_main_offPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); } remove { str_main_offPropertyCore.RemoveSet<MainModel>(this, value, null); } }

        /// <summary>
        /// ListenerCountChanged for str_main_off goes to Inner with the descriptor, in line with
        /// the other Inner-backed events of this property.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_offListenerCountChanged { add { str_main_offPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_offProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_offPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_offProperty, value, null, false); } }

        /// <summary>
        /// A ref alias to str_main_offPropertyCore, hidden from debugger displays like the other
        /// underscore accessors.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_off { get { return ref str_main_offPropertyCore; } }

        /// <summary>
        /// Returns str_main_okPropertyCore.Value directly, with no null check or fallback of its
        /// own, so whatever the core holds, including null, reaches the caller unchanged.
        /// </summary>
        public string str_main_ok { get { return str_main_okPropertyCore.Value; } }

        /// <summary>
        /// The str_main_ok events repeat the pattern and use str_main_okProperty as the descriptor
        /// for every Inner call.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_okCoercing { add { str_main_okPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_okProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_okPropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_okProperty, value, null, false); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_okChanging { add { str_main_okPropertyCore.Inner.AddChanging<MainModel>(this, str_main_okProperty, value, null, false, CallbackAddPosition.Last); } remove { str_main_okPropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_okProperty, value, null, true); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_okChanged { add { str_main_okPropertyCore.Inner.AddChanged<MainModel>(this, str_main_okProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_okPropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_okProperty, value, null, false); } }

        /// <summary>
        /// Reset for str_main_ok is added on the core and removed through RemoveReset, which takes
        /// the same handler and null argument.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_okReset { add { str_main_okPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); } remove { str_main_okPropertyCore.RemoveReset<MainModel>(this, value, null); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_okSet { add { str_main_okPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); } remove { str_main_okPropertyCore.RemoveSet<MainModel>(this, value, null); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_okListenerCountChanged { add { str_main_okPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_okProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_okPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_okProperty, value, null, false); } }

        /// <summary>
        /// Exposes str_main_okPropertyCore by reference, so callers can use the core's own members
        /// on the real field.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_ok { get { return ref str_main_okPropertyCore; } }

        /// <summary>
        /// The str_main_on getter reads str_main_onPropertyCore.Value on each access and has no
        /// setter.
        /// </summary>
        public string str_main_on { get { return str_main_onPropertyCore.Value; } }

        /// <summary>
        /// The str_main_on event accessors bind to str_main_onProperty. Each accessor uses the same
        /// core in both its add and remove halves.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_onCoercing { add { str_main_onPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_onProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_onPropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_onProperty, value, null, false); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_onChanging { add { str_main_onPropertyCore.Inner.AddChanging<MainModel>(this, str_main_onProperty, value, null, false, CallbackAddPosition.Last); } remove { str_main_onPropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_onProperty, value, null, true); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_onChanged { add { str_main_onPropertyCore.Inner.AddChanged<MainModel>(this, str_main_onProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_onPropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_onProperty, value, null, false); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_onReset { add { str_main_onPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); } remove { str_main_onPropertyCore.RemoveReset<MainModel>(this, value, null); } }

        /// <summary>
        /// Set for str_main_on is registered through the core's AddSet, without Inner.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_onSet { add { str_main_onPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); } remove { str_main_onPropertyCore.RemoveSet<MainModel>(this, value, null); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_onListenerCountChanged { add { str_main_onPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_onProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_onPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_onProperty, value, null, false); } }

        /// <summary>
        /// A ref to str_main_onPropertyCore for in-place use, hidden from the debugger like the
        /// others.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_on { get { return ref str_main_onPropertyCore; } }

        /// <summary>
        /// str_main_output reads str_main_outputPropertyCore.Value. It is only read here, through
        /// this getter, and never written.
        /// </summary>
        public string str_main_output { get { return str_main_outputPropertyCore.Value; } }

        /// <summary>
        /// Coercing for str_main_output uses str_main_outputProperty, following the same Inner
        /// route as the earlier properties.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_outputCoercing { add { str_main_outputPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_outputProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_outputPropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_outputProperty, value, null, false); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_outputChanging { add { str_main_outputPropertyCore.Inner.AddChanging<MainModel>(this, str_main_outputProperty, value, null, false, CallbackAddPosition.Last); } remove { str_main_outputPropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_outputProperty, value, null, true); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_outputChanged { add { str_main_outputPropertyCore.Inner.AddChanged<MainModel>(this, str_main_outputProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_outputPropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_outputProperty, value, null, false); } }

        /// <summary>
        /// Reset for str_main_output is attached directly to str_main_outputPropertyCore and
        /// removed through RemoveReset.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_outputReset { add { str_main_outputPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); } remove { str_main_outputPropertyCore.RemoveReset<MainModel>(this, value, null); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_outputSet { add { str_main_outputPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); } remove { str_main_outputPropertyCore.RemoveSet<MainModel>(this, value, null); } }

        /// <summary>
        /// ListenerCountChanged for str_main_output goes through Inner, keyed by
        /// str_main_outputProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_outputListenerCountChanged { add { str_main_outputPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_outputProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_outputPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_outputProperty, value, null, false); } }

        /// <summary>
        /// Returns a ref to str_main_outputPropertyCore, so writes through it update this model's
        /// output core in place.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_output { get { return ref str_main_outputPropertyCore; } }

        /// <summary>
        /// str_main_output_add_new_profile is another read-only string view over its core's Value.
        /// </summary>
        public string str_main_output_add_new_profile { get { return str_main_output_add_new_profilePropertyCore.Value; } }

        /// <summary>
        /// The add-new-profile events bind to str_main_output_add_new_profileProperty. The long
        /// core name and descriptor name have to match in every one of the six accessors.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_add_new_profileCoercing { add { str_main_output_add_new_profilePropertyCore.Inner.AddCoercing<MainModel>(this, str_main_output_add_new_profileProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_output_add_new_profilePropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_output_add_new_profileProperty, value, null, false); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_add_new_profileChanging { add { str_main_output_add_new_profilePropertyCore.Inner.AddChanging<MainModel>(this, str_main_output_add_new_profileProperty, value, null, false, CallbackAddPosition.Last); } remove { str_main_output_add_new_profilePropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_output_add_new_profileProperty, value, null, true); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_add_new_profileChanged { add { str_main_output_add_new_profilePropertyCore.Inner.AddChanged<MainModel>(this, str_main_output_add_new_profileProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_output_add_new_profilePropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_output_add_new_profileProperty, value, null, false); } }

        /// <summary>
        /// Reset and Set for add-new-profile are handled directly on the core, with no descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_add_new_profileReset { add { str_main_output_add_new_profilePropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); } remove { str_main_output_add_new_profilePropertyCore.RemoveReset<MainModel>(this, value, null); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_add_new_profileSet { add { str_main_output_add_new_profilePropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); } remove { str_main_output_add_new_profilePropertyCore.RemoveSet<MainModel>(this, value, null); } }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_add_new_profileListenerCountChanged { add { str_main_output_add_new_profilePropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_output_add_new_profileProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_output_add_new_profilePropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_output_add_new_profileProperty, value, null, false); } }

        /// <summary>
        /// A ref alias to str_main_output_add_new_profilePropertyCore, hidden from debugger
        /// windows.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_output_add_new_profile { get { return ref str_main_output_add_new_profilePropertyCore; } }

        /// <summary>
        /// str_main_output_delete_profile reads str_main_output_delete_profilePropertyCore.Value on
        /// each access.
        /// </summary>
        public string str_main_output_delete_profile { get { return str_main_output_delete_profilePropertyCore.Value; } }

        /// <summary>
        /// Coercing for delete-profile pairs its core's Inner with
        /// str_main_output_delete_profileProperty for both add and remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_delete_profileCoercing { add { str_main_output_delete_profilePropertyCore.Inner.AddCoercing<MainModel>(this, str_main_output_delete_profileProperty, value, null, true, CallbackAddPosition.Last); } remove { str_main_output_delete_profilePropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_output_delete_profileProperty, value, null, false); } }

        /// <summary>
        /// Changing for delete-profile is registered through Inner.AddChanging and removed through
        /// Inner.RemoveChanging, keyed by str_main_output_delete_profileProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_delete_profileChanging { add { str_main_output_delete_profilePropertyCore.Inner.AddChanging<MainModel>(this, str_main_output_delete_profileProperty, value, null, false, CallbackAddPosition.Last); } remove { str_main_output_delete_profilePropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_output_delete_profileProperty, value, null, true); } }
    }

    #endregion
}
