/*
 * Exposes read-only string properties on MainModel whose values live in per-property
 * BindablePropertyCore<string> fields, plus events for subscribing to each property's callbacks.
 * Each getter reads its core's Value. Each event accessor forwards the handler to the matching
 * core, so the core, not this class, stores the handlers and decides when they run. Coercing,
 * Changing, Changed and ListenerCountChanged go through the core's Inner object along with the
 * matching static property identifier. Reset and Set go to the core directly. The ref accessors
 * hand out the core field itself, giving callers a way to reach the stored core beyond the
 * read-only getters.
 */
using System.Linq;
using System.Diagnostics;
using TALLALIO;
using GALTAVIA;
using Brinenia.Framework;

namespace BeldaZa
{
    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        /// <summary>
        /// DebuggerBrowsable Never keeps this accessor out of debugger variable windows. It returns
        /// the field by reference rather than its value. Anything a caller does through it,
        /// including assigning a whole new core, lands on this model's own
        /// str_main_eq_hip_hopPropertyCore field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_eq_hip_hop
        {
            get { return ref str_main_eq_hip_hopPropertyCore; }
        }

        /// <summary>
        /// There is no setter, so callers outside the class can only read this value. Each read
        /// returns the core's current Value, and nothing is cached in this class, so two reads can
        /// differ if the core changed in between.
        /// </summary>
        public string str_main_eq_jazz
        {
            // DebuggerHidden makes the debugger step over this getter and ignore breakpoints
            // placed in it. The same attribute sits on every accessor in this class.
            [DebuggerHidden]
            get { return str_main_eq_jazzPropertyCore.Value; }
        }

        /// <summary>
        /// The custom add and remove accessors keep no delegate list in this class. Each
        /// subscription goes to the jazz core's Inner object, with this model as sender and
        /// str_main_eq_jazzProperty as the identifier.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_jazzCoercing
        {
            // Add passes true and remove passes false for the same parameter. Coercing, Changed
            // and ListenerCountChanged all use this add-true, remove-false pairing for every
            // property here.
            [DebuggerHidden]
            add { str_main_eq_jazzPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_eq_jazzProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_jazzPropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_eq_jazzProperty, value, null, false); }
        }

        /// <summary>
        /// Changing reverses the boolean pairing used by the other Inner-routed events: add passes
        /// false and remove passes true. Copying an accessor from a neighbouring event when adding
        /// a new property would swap these flags without any compile error.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_jazzChanging
        {
            [DebuggerHidden]
            add { str_main_eq_jazzPropertyCore.Inner.AddChanging<MainModel>(this, str_main_eq_jazzProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_jazzPropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_eq_jazzProperty, value, null, true); }
        }

        /// <summary>
        /// Like every add accessor in this class, this one passes CallbackAddPosition.Last. The
        /// matching remove call takes no position argument.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_jazzChanged
        {
            [DebuggerHidden]
            add { str_main_eq_jazzPropertyCore.Inner.AddChanged<MainModel>(this, str_main_eq_jazzProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_jazzPropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_eq_jazzProperty, value, null, false); }
        }

        /// <summary>
        /// Reset and Set differ from the other four events. They call AddReset/RemoveReset and
        /// AddSet/RemoveSet on the core itself instead of on Inner. They pass no static property
        /// identifier and no boolean flag, only this model, the handler, null and, when adding, the
        /// position.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_jazzReset
        {
            [DebuggerHidden]
            add { str_main_eq_jazzPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_jazzPropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        /// <summary>
        /// This uses the same direct-on-core form as Reset, but with AddSet and RemoveSet.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_jazzSet
        {
            [DebuggerHidden]
            add { str_main_eq_jazzPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_jazzPropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        /// <summary>
        /// This is registered through Inner with the jazz identifier, using the same add-true,
        /// remove-false flag pairing as Changed.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_jazzListenerCountChanged
        {
            [DebuggerHidden]
            add { str_main_eq_jazzPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_eq_jazzProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_jazzPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_eq_jazzProperty, value, null, false); }
        }

        /// <summary>
        /// This gives by-reference access to the jazz core. Whatever is done through the returned
        /// ref acts on this model's str_main_eq_jazzPropertyCore field, not on a detached value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_eq_jazz
        {
            get { return ref str_main_eq_jazzPropertyCore; }
        }

        /// <summary>
        /// The metal group repeats the jazz layout member for member. Every accessor here must name
        /// both str_main_eq_metalPropertyCore and str_main_eq_metalProperty. Pairing one property's
        /// core with another's identifier would hand the core an identifier that does not belong to
        /// it.
        /// </summary>
        public string str_main_eq_metal
        {
            [DebuggerHidden]
            get { return str_main_eq_metalPropertyCore.Value; }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_metalCoercing
        {
            // As with jazz, Coercing passes true on add and false on remove.
            [DebuggerHidden]
            add { str_main_eq_metalPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_eq_metalProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_metalPropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_eq_metalProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_metalChanging
        {
            // Metal's Changing again uses false on add and true on remove, the reverse of its
            // Coercing and Changed events.
            [DebuggerHidden]
            add { str_main_eq_metalPropertyCore.Inner.AddChanging<MainModel>(this, str_main_eq_metalProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_metalPropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_eq_metalProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_metalChanged
        {
            [DebuggerHidden]
            add { str_main_eq_metalPropertyCore.Inner.AddChanged<MainModel>(this, str_main_eq_metalProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_metalPropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_eq_metalProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_metalReset
        {
            // Reset is subscribed on the metal core itself, bypassing Inner and the static
            // identifier.
            [DebuggerHidden]
            add { str_main_eq_metalPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_metalPropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_metalSet
        {
            [DebuggerHidden]
            add { str_main_eq_metalPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_metalPropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_metalListenerCountChanged
        {
            // ListenerCountChanged is routed through Inner with the metal identifier and the
            // add-true, remove-false pairing.
            [DebuggerHidden]
            add { str_main_eq_metalPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_eq_metalProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_metalPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_eq_metalProperty, value, null, false); }
        }

        /// <summary>
        /// This returns a reference to the metal core field, so changes made through it persist in
        /// this model.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_eq_metal
        {
            get { return ref str_main_eq_metalPropertyCore; }
        }

        /// <summary>
        /// The pop group has the same shape: a getter over the core's Value, six event accessors,
        /// and a ref accessor. All of them name the pop core and str_main_eq_popProperty.
        /// </summary>
        public string str_main_eq_pop
        {
            [DebuggerHidden]
            get { return str_main_eq_popPropertyCore.Value; }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_popCoercing
        {
            // Pop's Coercing passes true on add and false on remove.
            [DebuggerHidden]
            add { str_main_eq_popPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_eq_popProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_popPropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_eq_popProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_popChanging
        {
            // Pop's Changing keeps the reversed pairing, false on add and true on remove. Keep it
            // that way when editing.
            [DebuggerHidden]
            add { str_main_eq_popPropertyCore.Inner.AddChanging<MainModel>(this, str_main_eq_popProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_popPropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_eq_popProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_popChanged
        {
            [DebuggerHidden]
            add { str_main_eq_popPropertyCore.Inner.AddChanged<MainModel>(this, str_main_eq_popProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_popPropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_eq_popProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_popReset
        {
            // Pop's Reset goes straight to the core with no identifier or flag.
            [DebuggerHidden]
            add { str_main_eq_popPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_popPropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_popSet
        {
            [DebuggerHidden]
            add { str_main_eq_popPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_popPropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_popListenerCountChanged
        {
            [DebuggerHidden]
            add { str_main_eq_popPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_eq_popProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_popPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_eq_popProperty, value, null, false); }
        }

        /// <summary>
        /// This is by-reference access to the pop core field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_eq_pop
        {
            get { return ref str_main_eq_popPropertyCore; }
        }

        /// <summary>
        /// The rock group mirrors the other eq strings. Each read returns the rock core's current
        /// Value.
        /// </summary>
        public string str_main_eq_rock
        {
            [DebuggerHidden]
            get { return str_main_eq_rockPropertyCore.Value; }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_rockCoercing
        {
            // Coercing is routed through the rock core's Inner with str_main_eq_rockProperty, true
            // on add and false on remove.
            [DebuggerHidden]
            add { str_main_eq_rockPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_eq_rockProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_rockPropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_eq_rockProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_rockChanging
        {
            // Rock's Changing also passes false on add and true on remove.
            [DebuggerHidden]
            add { str_main_eq_rockPropertyCore.Inner.AddChanging<MainModel>(this, str_main_eq_rockProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_rockPropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_eq_rockProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_rockChanged
        {
            [DebuggerHidden]
            add { str_main_eq_rockPropertyCore.Inner.AddChanged<MainModel>(this, str_main_eq_rockProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_rockPropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_eq_rockProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_rockReset
        {
            [DebuggerHidden]
            add { str_main_eq_rockPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_rockPropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_rockSet
        {
            // Set on the rock core is reached directly, like every Set and Reset event in this
            // class.
            [DebuggerHidden]
            add { str_main_eq_rockPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_rockPropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_rockListenerCountChanged
        {
            [DebuggerHidden]
            add { str_main_eq_rockPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_eq_rockProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_eq_rockPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_eq_rockProperty, value, null, false); }
        }

        /// <summary>
        /// This is a reference to the rock core field; assignments through it replace this model's
        /// stored core.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_eq_rock
        {
            get { return ref str_main_eq_rockPropertyCore; }
        }

        /// <summary>
        /// The input strings follow the same per-property layout as the eq strings: a getter over
        /// the core's Value, six events, and a ref accessor. Each one is tied to its own core and
        /// identifier.
        /// </summary>
        public string str_main_input
        {
            [DebuggerHidden]
            get { return str_main_inputPropertyCore.Value; }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_inputCoercing
        {
            // Input's Coercing keeps the add-true, remove-false pairing through Inner.
            [DebuggerHidden]
            add { str_main_inputPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_inputProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_inputPropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_inputProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_inputChanging
        {
            // Input's Changing uses the reversed pairing, false on add and true on remove.
            [DebuggerHidden]
            add { str_main_inputPropertyCore.Inner.AddChanging<MainModel>(this, str_main_inputProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_inputPropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_inputProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_inputChanged
        {
            [DebuggerHidden]
            add { str_main_inputPropertyCore.Inner.AddChanged<MainModel>(this, str_main_inputProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_inputPropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_inputProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_inputReset
        {
            [DebuggerHidden]
            add { str_main_inputPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_inputPropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_inputSet
        {
            // Set for input goes to the core itself and omits the str_main_inputProperty
            // identifier.
            [DebuggerHidden]
            add { str_main_inputPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_inputPropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_inputListenerCountChanged
        {
            [DebuggerHidden]
            add { str_main_inputPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_inputProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_inputPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_inputProperty, value, null, false); }
        }

        /// <summary>
        /// This is by-reference access to the input core field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_input
        {
            get { return ref str_main_inputPropertyCore; }
        }

        /// <summary>
        /// The input_conference group uses the same layout. Every member here must refer to
        /// str_main_input_conferencePropertyCore and str_main_input_conferenceProperty together.
        /// </summary>
        public string str_main_input_conference
        {
            [DebuggerHidden]
            get { return str_main_input_conferencePropertyCore.Value; }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_input_conferenceCoercing
        {
            [DebuggerHidden]
            add { str_main_input_conferencePropertyCore.Inner.AddCoercing<MainModel>(this, str_main_input_conferenceProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_input_conferencePropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_input_conferenceProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_input_conferenceChanging
        {
            // The input_conference Changing event keeps the false-on-add, true-on-remove pairing.
            [DebuggerHidden]
            add { str_main_input_conferencePropertyCore.Inner.AddChanging<MainModel>(this, str_main_input_conferenceProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_input_conferencePropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_input_conferenceProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_input_conferenceChanged
        {
            [DebuggerHidden]
            add { str_main_input_conferencePropertyCore.Inner.AddChanged<MainModel>(this, str_main_input_conferenceProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_input_conferencePropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_input_conferenceProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_input_conferenceReset
        {
            // Reset for input_conference is subscribed on the core directly, without Inner.
            [DebuggerHidden]
            add { str_main_input_conferencePropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_input_conferencePropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_input_conferenceSet
        {
            [DebuggerHidden]
            add { str_main_input_conferencePropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_input_conferencePropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_input_conferenceListenerCountChanged
        {
            [DebuggerHidden]
            add { str_main_input_conferencePropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_input_conferenceProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_input_conferencePropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_input_conferenceProperty, value, null, false); }
        }

        /// <summary>
        /// This returns a reference to the input_conference core field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_input_conference
        {
            get { return ref str_main_input_conferencePropertyCore; }
        }

        /// <summary>
        /// The input_personal group uses the same layout, bound to
        /// str_main_input_personalPropertyCore and str_main_input_personalProperty.
        /// </summary>
        public string str_main_input_personal
        {
            [DebuggerHidden]
            get { return str_main_input_personalPropertyCore.Value; }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_input_personalCoercing
        {
            [DebuggerHidden]
            add { str_main_input_personalPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_input_personalProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_input_personalPropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_input_personalProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_input_personalChanging
        {
            // The input_personal Changing event also passes false on add and true on remove.
            [DebuggerHidden]
            add { str_main_input_personalPropertyCore.Inner.AddChanging<MainModel>(this, str_main_input_personalProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_input_personalPropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_input_personalProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_input_personalChanged
        {
            [DebuggerHidden]
            add { str_main_input_personalPropertyCore.Inner.AddChanged<MainModel>(this, str_main_input_personalProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_input_personalPropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_input_personalProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_input_personalReset
        {
            [DebuggerHidden]
            add { str_main_input_personalPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_input_personalPropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_input_personalSet
        {
            // Set for input_personal is subscribed on the core directly.
            [DebuggerHidden]
            add { str_main_input_personalPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_input_personalPropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_input_personalListenerCountChanged
        {
            [DebuggerHidden]
            add { str_main_input_personalPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_input_personalProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { str_main_input_personalPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_input_personalProperty, value, null, false); }
        }

        /// <summary>
        /// This is by-reference access to the input_personal core field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_input_personal
        {
            get { return ref str_main_input_personalPropertyCore; }
        }

        /// <summary>
        /// This is a read-only getter over str_main_levelPropertyCore.Value. It carries
        /// DebuggerHidden like every other getter in the class.
        /// </summary>
        public string str_main_level
        {
            [DebuggerHidden]
            get { return str_main_levelPropertyCore.Value; }
        }
    }
}
