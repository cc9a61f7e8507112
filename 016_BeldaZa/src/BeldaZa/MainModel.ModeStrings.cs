/*
 * Declares a group of string-valued bindable properties on MainModel: a level string, a
 * current-mode string, five per-mode strings and a name string. Every property except the name
 * combines four pieces. A public static BindableProperty<string> descriptor is shared by all
 * instances. A private per-instance BindablePropertyCore<string> holds the value, and a ref
 * accessor exposes that core. Six events forward handler registration to the core. Coercing,
 * Changing, Changed and ListenerCountChanged handlers are registered on the core's Inner object
 * together with this instance and the descriptor, while Reset and Set handlers are registered on
 * the core itself without the descriptor. The string getters only read the core's Value and no
 * setter is declared, so values change through the ref accessors or through MainModel's own code.
 */
using TALLALIO;
using GALTAVIA;
using Brinenia.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Runtime.CompilerServices;
namespace BeldaZa
{
    [IsAssignableFrom(typeof(IPropertyOwner), typeof(IMainModel), false)]
    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        #region Class Members

        /// <summary>
        /// Static descriptor for the level string, shared by every MainModel instance. The
        /// Coercing, Changing, Changed and ListenerCountChanged accessors below pass it to the
        /// core's Inner together with this instance; the Reset and Set accessors do not use it. The
        /// field is public and not readonly, so assigning it changes which descriptor all later add
        /// and remove calls, on every instance, pass along.
        /// </summary>
        public static BindableProperty<string> str_main_levelProperty;

        /// <summary>
        /// Per-instance core that holds the level value and receives this property's handler
        /// registrations. It is private and hidden from the debugger's variable views, so code
        /// outside MainModel reaches it only through _str_main_level.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<string> str_main_levelPropertyCore;

        /// <summary>
        /// Returns a reference to the private field itself rather than a value read from it. Member
        /// calls made through it act on the core stored in this instance, and an assignment through
        /// it replaces that stored core. The level has no plain string getter in this declaration,
        /// unlike the mode strings below, so this accessor is how its value is reached.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_level => ref this.str_main_levelPropertyCore;

        /// <summary>
        /// Coercing handlers are registered on the core's Inner along with this instance and the
        /// static descriptor, at the Last position. The add accessor passes true and the remove
        /// accessor passes false. Changing uses the reverse pairing, so when editing or copying
        /// these blocks the flags must be kept per event rather than made uniform. DebuggerHidden
        /// keeps the debugger from stopping inside these accessors.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_levelCoercing { [DebuggerHidden] add { this.str_main_levelPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_levelProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_levelPropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_levelProperty, value, null, false); } }
        /// <summary>
        /// Changing is the event kind whose add passes false and whose remove passes true, the
        /// opposite of Coercing, Changed and ListenerCountChanged.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_levelChanging { [DebuggerHidden] add { this.str_main_levelPropertyCore.Inner.AddChanging<MainModel>(this, str_main_levelProperty, value, null, false, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_levelPropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_levelProperty, value, null, true); } }
        /// <summary>
        /// Changed uses the same add-true, remove-false flags as Coercing, and the same Inner,
        /// descriptor and Last position.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_levelChanged { [DebuggerHidden] add { this.str_main_levelPropertyCore.Inner.AddChanged<MainModel>(this, str_main_levelProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_levelPropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_levelProperty, value, null, false); } }
        /// <summary>
        /// Reset handlers go to the core itself, not to Inner, and neither the descriptor nor a
        /// true/false flag is passed. The only arguments are this instance, the handler, null and,
        /// on add, the position.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_levelReset { [DebuggerHidden] add { this.str_main_levelPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_levelPropertyCore.RemoveReset<MainModel>(this, value, null); } }
        /// <summary>
        /// Set is registered the same way as Reset: add requests the Last position, while remove
        /// takes no position argument.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_levelSet { [DebuggerHidden] add { this.str_main_levelPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_levelPropertyCore.RemoveSet<MainModel>(this, value, null); } }
        /// <summary>
        /// ListenerCountChanged registers on Inner with the descriptor and the add-true,
        /// remove-false flags, matching Coercing and Changed.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_levelListenerCountChanged { [DebuggerHidden] add { this.str_main_levelPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_levelProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_levelPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_levelProperty, value, null, false); } }

        /// <summary>
        /// Descriptor for the current-mode string. It follows the same sharing and reassignment
        /// rules as the level descriptor, and every mode event below passes it to Inner.
        /// </summary>
        public static BindableProperty<string> str_main_modeProperty;

        /// <summary>
        /// Holds the current mode for this instance; str_main_mode reads it and _str_main_mode
        /// exposes it by reference.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<string> str_main_modePropertyCore;

        /// <summary>
        /// Code that changes the mode has to go through this reference, because str_main_mode
        /// declares only a getter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_mode => ref this.str_main_modePropertyCore;

        /// <summary>
        /// Reads Value from the core on each access instead of keeping a separate copy, so a change
        /// made to the core through _str_main_mode shows up on the next read.
        /// </summary>
        public string str_main_mode { [DebuggerHidden] get { return this.str_main_modePropertyCore.Value; } }
        /// <summary>
        /// Mode events behave like the level events but pass str_main_modeProperty. A handler added
        /// here is therefore tied to the current-mode descriptor, not to any of the per-mode
        /// strings.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_modeCoercing { [DebuggerHidden] add { this.str_main_modePropertyCore.Inner.AddCoercing<MainModel>(this, str_main_modeProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_modePropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_modeProperty, value, null, false); } }
        /// <summary>
        /// Same false-on-add and true-on-remove flags as str_main_levelChanging.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_modeChanging { [DebuggerHidden] add { this.str_main_modePropertyCore.Inner.AddChanging<MainModel>(this, str_main_modeProperty, value, null, false, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_modePropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_modeProperty, value, null, true); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_modeChanged { [DebuggerHidden] add { this.str_main_modePropertyCore.Inner.AddChanged<MainModel>(this, str_main_modeProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_modePropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_modeProperty, value, null, false); } }
        /// <summary>
        /// Reset and Set for the mode string bypass Inner and the descriptor, as they do for the
        /// level string.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_modeReset { [DebuggerHidden] add { this.str_main_modePropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_modePropertyCore.RemoveReset<MainModel>(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_modeSet { [DebuggerHidden] add { this.str_main_modePropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_modePropertyCore.RemoveSet<MainModel>(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_modeListenerCountChanged { [DebuggerHidden] add { this.str_main_modePropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_modeProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_modePropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_modeProperty, value, null, false); } }

        /// <summary>
        /// First of five per-mode descriptors (off, gaming, movie, music, voice). Each of the five
        /// is declared with the same core, ref accessor, getter and six events as the mode string.
        /// </summary>
        public static BindableProperty<string> str_main_mode_offProperty;

        /// <summary>
        /// Core for the off-mode string. Being private, it can be read or replaced from outside
        /// MainModel only through _str_main_mode_off.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<string> str_main_mode_offPropertyCore;

        /// <summary>
        /// Returns the off-mode core by reference, so assignments through it replace the field held
        /// by this instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_mode_off => ref this.str_main_mode_offPropertyCore;

        /// <summary>
        /// Read-only view of the off-mode string. Like the other per-mode getters, it returns the
        /// core's Value and offers no setter.
        /// </summary>
        public string str_main_mode_off { [DebuggerHidden] get { return this.str_main_mode_offPropertyCore.Value; } }
        /// <summary>
        /// Each per-mode event set uses its own descriptor and core. A handler added to
        /// str_main_mode_offChanged is not registered for the gaming, movie, music or voice
        /// strings, or for str_main_mode.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_offCoercing { [DebuggerHidden] add { this.str_main_mode_offPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_mode_offProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_offPropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_mode_offProperty, value, null, false); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_offChanging { [DebuggerHidden] add { this.str_main_mode_offPropertyCore.Inner.AddChanging<MainModel>(this, str_main_mode_offProperty, value, null, false, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_offPropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_mode_offProperty, value, null, true); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_offChanged { [DebuggerHidden] add { this.str_main_mode_offPropertyCore.Inner.AddChanged<MainModel>(this, str_main_mode_offProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_offPropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_mode_offProperty, value, null, false); } }
        /// <summary>
        /// Reset and Set for the off-mode string go to its core directly, without
        /// str_main_mode_offProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_offReset { [DebuggerHidden] add { this.str_main_mode_offPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_offPropertyCore.RemoveReset<MainModel>(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_offSet { [DebuggerHidden] add { this.str_main_mode_offPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_offPropertyCore.RemoveSet<MainModel>(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_offListenerCountChanged { [DebuggerHidden] add { this.str_main_mode_offPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_mode_offProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_offPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_mode_offProperty, value, null, false); } }

        /// <summary>
        /// Descriptor for the gaming-mode string, passed by the gaming Coercing, Changing, Changed
        /// and ListenerCountChanged accessors.
        /// </summary>
        public static BindableProperty<string> str_main_mode_gamingProperty;

        /// <summary>
        /// Per-instance storage for the gaming-mode string, separate from every other core in this
        /// class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<string> str_main_mode_gamingPropertyCore;

        /// <summary>
        /// Reference access to the gaming-mode core for code that needs to change it, since the
        /// getter below is read-only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_mode_gaming => ref this.str_main_mode_gamingPropertyCore;

        /// <summary>
        /// Returns the gaming-mode core's Value on each read.
        /// </summary>
        public string str_main_mode_gaming { [DebuggerHidden] get { return this.str_main_mode_gamingPropertyCore.Value; } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_gamingCoercing { [DebuggerHidden] add { this.str_main_mode_gamingPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_mode_gamingProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_gamingPropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_mode_gamingProperty, value, null, false); } }
        /// <summary>
        /// Gaming Changing keeps the reversed flags: false when adding, true when removing.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_gamingChanging { [DebuggerHidden] add { this.str_main_mode_gamingPropertyCore.Inner.AddChanging<MainModel>(this, str_main_mode_gamingProperty, value, null, false, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_gamingPropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_mode_gamingProperty, value, null, true); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_gamingChanged { [DebuggerHidden] add { this.str_main_mode_gamingPropertyCore.Inner.AddChanged<MainModel>(this, str_main_mode_gamingProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_gamingPropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_mode_gamingProperty, value, null, false); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_gamingReset { [DebuggerHidden] add { this.str_main_mode_gamingPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_gamingPropertyCore.RemoveReset<MainModel>(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_gamingSet { [DebuggerHidden] add { this.str_main_mode_gamingPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_gamingPropertyCore.RemoveSet<MainModel>(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_gamingListenerCountChanged { [DebuggerHidden] add { this.str_main_mode_gamingPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_mode_gamingProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_gamingPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_mode_gamingProperty, value, null, false); } }

        /// <summary>
        /// Descriptor for the movie-mode string, passed by the movie events that register on Inner.
        /// </summary>
        public static BindableProperty<string> str_main_mode_movieProperty;

        /// <summary>
        /// Per-instance storage for the movie-mode string.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<string> str_main_mode_moviePropertyCore;

        /// <summary>
        /// Reference access to the movie-mode core; calls through it act on this instance's stored
        /// field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_mode_movie => ref this.str_main_mode_moviePropertyCore;

        /// <summary>
        /// Returns the movie-mode core's Value; there is no setter on this property.
        /// </summary>
        public string str_main_mode_movie { [DebuggerHidden] get { return this.str_main_mode_moviePropertyCore.Value; } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_movieCoercing { [DebuggerHidden] add { this.str_main_mode_moviePropertyCore.Inner.AddCoercing<MainModel>(this, str_main_mode_movieProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_moviePropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_mode_movieProperty, value, null, false); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_movieChanging { [DebuggerHidden] add { this.str_main_mode_moviePropertyCore.Inner.AddChanging<MainModel>(this, str_main_mode_movieProperty, value, null, false, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_moviePropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_mode_movieProperty, value, null, true); } }
        /// <summary>
        /// Movie Changed registers on Inner with add true and remove false, at the Last position.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_movieChanged { [DebuggerHidden] add { this.str_main_mode_moviePropertyCore.Inner.AddChanged<MainModel>(this, str_main_mode_movieProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_moviePropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_mode_movieProperty, value, null, false); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_movieReset { [DebuggerHidden] add { this.str_main_mode_moviePropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_moviePropertyCore.RemoveReset<MainModel>(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_movieSet { [DebuggerHidden] add { this.str_main_mode_moviePropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_moviePropertyCore.RemoveSet<MainModel>(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_movieListenerCountChanged { [DebuggerHidden] add { this.str_main_mode_moviePropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_mode_movieProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_moviePropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_mode_movieProperty, value, null, false); } }

        /// <summary>
        /// Descriptor for the music-mode string, shared by all instances like the other
        /// descriptors.
        /// </summary>
        public static BindableProperty<string> str_main_mode_musicProperty;

        /// <summary>
        /// Per-instance storage for the music-mode string.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<string> str_main_mode_musicPropertyCore;

        /// <summary>
        /// Reference access to the music-mode core.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_mode_music => ref this.str_main_mode_musicPropertyCore;

        /// <summary>
        /// Returns the music-mode core's Value on each read.
        /// </summary>
        public string str_main_mode_music { [DebuggerHidden] get { return this.str_main_mode_musicPropertyCore.Value; } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_musicCoercing { [DebuggerHidden] add { this.str_main_mode_musicPropertyCore.Inner.AddCoercing<MainModel>(this, str_main_mode_musicProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_musicPropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_mode_musicProperty, value, null, false); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_musicChanging { [DebuggerHidden] add { this.str_main_mode_musicPropertyCore.Inner.AddChanging<MainModel>(this, str_main_mode_musicProperty, value, null, false, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_musicPropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_mode_musicProperty, value, null, true); } }
        /// <summary>
        /// Music Changed handlers are tied to str_main_mode_musicProperty only.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_musicChanged { [DebuggerHidden] add { this.str_main_mode_musicPropertyCore.Inner.AddChanged<MainModel>(this, str_main_mode_musicProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_musicPropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_mode_musicProperty, value, null, false); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_musicReset { [DebuggerHidden] add { this.str_main_mode_musicPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_musicPropertyCore.RemoveReset<MainModel>(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_musicSet { [DebuggerHidden] add { this.str_main_mode_musicPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_musicPropertyCore.RemoveSet<MainModel>(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_musicListenerCountChanged { [DebuggerHidden] add { this.str_main_mode_musicPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_mode_musicProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_musicPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_mode_musicProperty, value, null, false); } }

        /// <summary>
        /// Descriptor for the voice-mode string, the last of the five per-mode descriptors.
        /// </summary>
        public static BindableProperty<string> str_main_mode_voiceProperty;

        /// <summary>
        /// Per-instance storage for the voice-mode string.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<string> str_main_mode_voicePropertyCore;

        /// <summary>
        /// Reference access to the voice-mode core for writers.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_main_mode_voice => ref this.str_main_mode_voicePropertyCore;

        /// <summary>
        /// Returns the voice-mode core's Value; there is no setter.
        /// </summary>
        public string str_main_mode_voice { [DebuggerHidden] get { return this.str_main_mode_voicePropertyCore.Value; } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_voiceCoercing { [DebuggerHidden] add { this.str_main_mode_voicePropertyCore.Inner.AddCoercing<MainModel>(this, str_main_mode_voiceProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_voicePropertyCore.Inner.RemoveCoercing<MainModel>(this, str_main_mode_voiceProperty, value, null, false); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_voiceChanging { [DebuggerHidden] add { this.str_main_mode_voicePropertyCore.Inner.AddChanging<MainModel>(this, str_main_mode_voiceProperty, value, null, false, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_voicePropertyCore.Inner.RemoveChanging<MainModel>(this, str_main_mode_voiceProperty, value, null, true); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_voiceChanged { [DebuggerHidden] add { this.str_main_mode_voicePropertyCore.Inner.AddChanged<MainModel>(this, str_main_mode_voiceProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_voicePropertyCore.Inner.RemoveChanged<MainModel>(this, str_main_mode_voiceProperty, value, null, false); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_voiceReset { [DebuggerHidden] add { this.str_main_mode_voicePropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_voicePropertyCore.RemoveReset<MainModel>(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_voiceSet { [DebuggerHidden] add { this.str_main_mode_voicePropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_voicePropertyCore.RemoveSet<MainModel>(this, value, null); } }
        /// <summary>
        /// Voice ListenerCountChanged uses the same Inner registration and flags as every other
        /// ListenerCountChanged in this class.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_mode_voiceListenerCountChanged { [DebuggerHidden] add { this.str_main_mode_voicePropertyCore.Inner.AddListenerCountChanged<MainModel>(this, str_main_mode_voiceProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { this.str_main_mode_voicePropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, str_main_mode_voiceProperty, value, null, false); } }

        /// <summary>
        /// Core for the name string. Unlike the other strings, it has no static descriptor, ref
        /// accessor or events in this declaration, so nothing outside MainModel can subscribe to it
        /// or replace it through these members.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<string> str_main_namePropertyCore;

        /// <summary>
        /// Getter only. Because the core is private, only code inside MainModel, including any
        /// nested types, can change the value this returns.
        /// </summary>
        public string str_main_name { [DebuggerHidden] get { return this.str_main_namePropertyCore.Value; } }
        #endregion
    }
}
