/*
 * Exposes a set of string values on MainModel as bindable properties that outside code can read
 * and observe, each value stored in its own BindablePropertyCore<string> backing field. For most
 * values a public ref accessor hands out the backing core itself, a getter returns the core's
 * current Value, and a group of events forwards each handler subscription and removal to that
 * core. Changed, Changing, ListenerCountChanged and Coercing subscriptions pass through the core's
 * Inner object together with the matching property descriptor. Reset and Set subscriptions go to
 * the core directly and carry no descriptor. The set of members differs per value:
 * str_main_eq_preset_custom has no getter or Changing and Coercing events here, and str_toast_ok
 * has only Coercing and Changing events.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using Brinenia.Framework;

namespace BeldaZa
{
    internal sealed partial class MainModel : GALTAVIA.ModelBase, BeldaZa.IMainModel
    {
        /// <summary>
        /// DebuggerBrowsable Never keeps this accessor out of debugger variable windows. The
        /// accessor returns a reference to the backing field rather than its value, so callers work
        /// on the stored core itself. If BindablePropertyCore is a value type, a plain getter would
        /// hand out a copy, and any change made through that copy would be lost. Because the ref is
        /// writable, a caller can also replace the whole field through it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref Brinenia.Framework.BindablePropertyCore<string> _str_main_eq_preset_custom { get { return ref str_main_eq_preset_customPropertyCore; } }
        /// <summary>
        /// Subscribing registers the handler with the core's Inner object. The call passes this
        /// model as the owner and str_main_eq_preset_customProperty as the descriptor that
        /// identifies the property. CallbackAddPosition.Last asks the core to place the new handler
        /// after those already registered. The handler type is generic over MainModel,
        /// IBindableProperty and PropertyHandlerCallReason, so a handler receives the model, the
        /// property and a reason value.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_eq_preset_customChanged
        {
            // DebuggerHidden makes the debugger step over this accessor instead of stopping in it.
            // This is why a breakpoint set on the forwarding line is not hit while stepping
            // through code.
            [DebuggerHidden]
            add
            {
                // Every Changed, ListenerCountChanged and Coercing accessor in this file passes
                // true on add and false on remove. Keep that pairing when adding another property.
                str_main_eq_preset_customPropertyCore.Inner.AddChanged<BeldaZa.MainModel>(this, str_main_eq_preset_customProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                // Removal passes the same owner, descriptor and handler as the add call, together
                // with false and no position argument. A handler is only affected if it is given
                // here as it was given on add.
                str_main_eq_preset_customPropertyCore.Inner.RemoveChanged<BeldaZa.MainModel>(this, str_main_eq_preset_customProperty, value, null, false);
            }
        }
        /// <summary>
        /// Reset subscriptions go to the core itself, not to its Inner object. They pass only the
        /// owner, handler, null and position, with no descriptor and no boolean flag, which differs
        /// from the Changed accessors above.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_eq_preset_customReset
        {
            [DebuggerHidden]
            add
            {
                // Like the other add accessors, Reset asks for CallbackAddPosition.Last.
                str_main_eq_preset_customPropertyCore.AddReset<BeldaZa.MainModel>(this, value, null, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                // Removal takes just owner, handler and null, mirroring the shorter Reset add
                // call.
                str_main_eq_preset_customPropertyCore.RemoveReset<BeldaZa.MainModel>(this, value, null);
            }
        }
        /// <summary>
        /// Set follows the Reset shape: a direct call on the core, with no descriptor or flag. A
        /// handler added here is registered with the same core as Reset, but under the Set methods.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_eq_preset_customSet
        {
            [DebuggerHidden]
            add
            {
                // Position Last again; all add accessors in this file pass this position.
                str_main_eq_preset_customPropertyCore.AddSet<BeldaZa.MainModel>(this, value, null, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_main_eq_preset_customPropertyCore.RemoveSet<BeldaZa.MainModel>(this, value, null);
            }
        }
        /// <summary>
        /// ListenerCountChanged goes through Inner with the descriptor, the same route as Changed.
        /// Its flags also match Changed: true on add and false on remove.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_eq_preset_customListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                // Owner this, descriptor str_main_eq_preset_customProperty, flag true and position
                // Last are passed, the same arguments as the Changed add.
                str_main_eq_preset_customPropertyCore.Inner.AddListenerCountChanged<BeldaZa.MainModel>(this, str_main_eq_preset_customProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_main_eq_preset_customPropertyCore.Inner.RemoveListenerCountChanged<BeldaZa.MainModel>(this, str_main_eq_preset_customProperty, value, null, false);
            }
        }
        /// <summary>
        /// Same ref accessor pattern as above, pointing at str_main_surroundPropertyCore. Code that
        /// has to change the value or call core methods directly reaches the field through it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref Brinenia.Framework.BindablePropertyCore<string> _str_main_surround { get { return ref str_main_surroundPropertyCore; } }
        /// <summary>
        /// Only a getter is exposed, so this property is read-only to its callers. Any write has to
        /// go through the core that _str_main_surround hands out by reference.
        /// </summary>
        public string str_main_surround
        {
            [DebuggerHidden]
            get
            {
                // Reads the core's Value on every call. The model keeps no cached copy, so the
                // result is whatever the core holds at that moment.
                return str_main_surroundPropertyCore.Value;
            }
        }
        /// <summary>
        /// Changed for str_main_surround is routed through Inner with str_main_surroundProperty,
        /// the same way as for str_main_eq_preset_custom.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_surroundChanged
        {
            [DebuggerHidden]
            add
            {
                str_main_surroundPropertyCore.Inner.AddChanged<BeldaZa.MainModel>(this, str_main_surroundProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_main_surroundPropertyCore.Inner.RemoveChanged<BeldaZa.MainModel>(this, str_main_surroundProperty, value, null, false);
            }
        }
        /// <summary>
        /// On the Changing accessors the flags are reversed: add passes false and remove passes
        /// true, the opposite of Changed. Copying a Changed accessor as a template here would
        /// change which values the core receives.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_surroundChanging
        {
            [DebuggerHidden]
            add
            {
                // Flag false on add, with position Last.
                str_main_surroundPropertyCore.Inner.AddChanging<BeldaZa.MainModel>(this, str_main_surroundProperty, value, null, false, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                // Flag true on remove.
                str_main_surroundPropertyCore.Inner.RemoveChanging<BeldaZa.MainModel>(this, str_main_surroundProperty, value, null, true);
            }
        }
        /// <summary>
        /// Reset goes straight to the core without a descriptor, as for every value in this file.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_surroundReset
        {
            [DebuggerHidden]
            add
            {
                str_main_surroundPropertyCore.AddReset<BeldaZa.MainModel>(this, value, null, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_main_surroundPropertyCore.RemoveReset<BeldaZa.MainModel>(this, value, null);
            }
        }
        /// <summary>
        /// Set for str_main_surround uses the direct core call, like Reset.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_surroundSet
        {
            [DebuggerHidden]
            add
            {
                str_main_surroundPropertyCore.AddSet<BeldaZa.MainModel>(this, value, null, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_main_surroundPropertyCore.RemoveSet<BeldaZa.MainModel>(this, value, null);
            }
        }
        /// <summary>
        /// ListenerCountChanged goes through Inner with the descriptor, flag true.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_surroundListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                str_main_surroundPropertyCore.Inner.AddListenerCountChanged<BeldaZa.MainModel>(this, str_main_surroundProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_main_surroundPropertyCore.Inner.RemoveListenerCountChanged<BeldaZa.MainModel>(this, str_main_surroundProperty, value, null, false);
            }
        }
        /// <summary>
        /// Coercing goes through Inner with the descriptor and uses the Changed flag pairing: true
        /// on add and false on remove. Only Changing uses the reversed pair.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_surroundCoercing
        {
            [DebuggerHidden]
            add
            {
                // Owner this, descriptor str_main_surroundProperty, flag true and position Last
                // are passed.
                str_main_surroundPropertyCore.Inner.AddCoercing<BeldaZa.MainModel>(this, str_main_surroundProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                // Flag false on remove, matching Changed and ListenerCountChanged.
                str_main_surroundPropertyCore.Inner.RemoveCoercing<BeldaZa.MainModel>(this, str_main_surroundProperty, value, null, false);
            }
        }
        /// <summary>
        /// The same member set begins for str_main_voice. The field str_main_voicePropertyCore and
        /// the descriptor str_main_voiceProperty must name the same value in every accessor. Mixing
        /// the names of two values would register handlers on one core while reporting the
        /// descriptor of the other.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref Brinenia.Framework.BindablePropertyCore<string> _str_main_voice { get { return ref str_main_voicePropertyCore; } }
        /// <summary>
        /// Getter-only; writes go through _str_main_voice.
        /// </summary>
        public string str_main_voice
        {
            [DebuggerHidden]
            get
            {
                // Reads straight from the core each time.
                return str_main_voicePropertyCore.Value;
            }
        }
        /// <summary>
        /// Changed goes through Inner with str_main_voiceProperty.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_voiceChanged
        {
            [DebuggerHidden]
            add
            {
                str_main_voicePropertyCore.Inner.AddChanged<BeldaZa.MainModel>(this, str_main_voiceProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_main_voicePropertyCore.Inner.RemoveChanged<BeldaZa.MainModel>(this, str_main_voiceProperty, value, null, false);
            }
        }
        /// <summary>
        /// Changing: false on add and true on remove, reversed from Changed.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_voiceChanging
        {
            [DebuggerHidden]
            add
            {
                str_main_voicePropertyCore.Inner.AddChanging<BeldaZa.MainModel>(this, str_main_voiceProperty, value, null, false, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_main_voicePropertyCore.Inner.RemoveChanging<BeldaZa.MainModel>(this, str_main_voiceProperty, value, null, true);
            }
        }
        /// <summary>
        /// Reset: a direct core call with no descriptor.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_voiceReset
        {
            [DebuggerHidden]
            add
            {
                str_main_voicePropertyCore.AddReset<BeldaZa.MainModel>(this, value, null, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_main_voicePropertyCore.RemoveReset<BeldaZa.MainModel>(this, value, null);
            }
        }
        /// <summary>
        /// Set: a direct core call with no descriptor.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_voiceSet
        {
            [DebuggerHidden]
            add
            {
                str_main_voicePropertyCore.AddSet<BeldaZa.MainModel>(this, value, null, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_main_voicePropertyCore.RemoveSet<BeldaZa.MainModel>(this, value, null);
            }
        }
        /// <summary>
        /// ListenerCountChanged: through Inner, true on add and false on remove.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_voiceListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                str_main_voicePropertyCore.Inner.AddListenerCountChanged<BeldaZa.MainModel>(this, str_main_voiceProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_main_voicePropertyCore.Inner.RemoveListenerCountChanged<BeldaZa.MainModel>(this, str_main_voiceProperty, value, null, false);
            }
        }
        /// <summary>
        /// Coercing: through Inner, true on add and false on remove.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_voiceCoercing
        {
            [DebuggerHidden]
            add
            {
                str_main_voicePropertyCore.Inner.AddCoercing<BeldaZa.MainModel>(this, str_main_voiceProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_main_voicePropertyCore.Inner.RemoveCoercing<BeldaZa.MainModel>(this, str_main_voiceProperty, value, null, false);
            }
        }
        /// <summary>
        /// The str_main_yes group repeats the full pattern, with str_main_yesPropertyCore as the
        /// single backing core.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref Brinenia.Framework.BindablePropertyCore<string> _str_main_yes { get { return ref str_main_yesPropertyCore; } }
        /// <summary>
        /// Getter-only; the value comes from str_main_yesPropertyCore.Value.
        /// </summary>
        public string str_main_yes
        {
            [DebuggerHidden]
            get
            {
                return str_main_yesPropertyCore.Value;
            }
        }
        /// <summary>
        /// Changed goes through Inner with str_main_yesProperty, flag true on add.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_yesChanged
        {
            [DebuggerHidden]
            add
            {
                str_main_yesPropertyCore.Inner.AddChanged<BeldaZa.MainModel>(this, str_main_yesProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_main_yesPropertyCore.Inner.RemoveChanged<BeldaZa.MainModel>(this, str_main_yesProperty, value, null, false);
            }
        }
        /// <summary>
        /// Changing uses the reversed flags, false on add.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_yesChanging
        {
            [DebuggerHidden]
            add
            {
                str_main_yesPropertyCore.Inner.AddChanging<BeldaZa.MainModel>(this, str_main_yesProperty, value, null, false, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                // Flag true on remove for Changing.
                str_main_yesPropertyCore.Inner.RemoveChanging<BeldaZa.MainModel>(this, str_main_yesProperty, value, null, true);
            }
        }
        /// <summary>
        /// Reset goes directly to the core.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_yesReset
        {
            [DebuggerHidden]
            add
            {
                str_main_yesPropertyCore.AddReset<BeldaZa.MainModel>(this, value, null, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_main_yesPropertyCore.RemoveReset<BeldaZa.MainModel>(this, value, null);
            }
        }
        /// <summary>
        /// Set goes directly to the core.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_yesSet
        {
            [DebuggerHidden]
            add
            {
                str_main_yesPropertyCore.AddSet<BeldaZa.MainModel>(this, value, null, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_main_yesPropertyCore.RemoveSet<BeldaZa.MainModel>(this, value, null);
            }
        }
        /// <summary>
        /// ListenerCountChanged goes through Inner with the descriptor.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_yesListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                str_main_yesPropertyCore.Inner.AddListenerCountChanged<BeldaZa.MainModel>(this, str_main_yesProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_main_yesPropertyCore.Inner.RemoveListenerCountChanged<BeldaZa.MainModel>(this, str_main_yesProperty, value, null, false);
            }
        }
        /// <summary>
        /// Coercing goes through Inner with the descriptor, flag true on add.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_main_yesCoercing
        {
            [DebuggerHidden]
            add
            {
                str_main_yesPropertyCore.Inner.AddCoercing<BeldaZa.MainModel>(this, str_main_yesProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_main_yesPropertyCore.Inner.RemoveCoercing<BeldaZa.MainModel>(this, str_main_yesProperty, value, null, false);
            }
        }
        /// <summary>
        /// The str_toast_headphones group follows the same shape, backed by
        /// str_toast_headphonesPropertyCore and described by str_toast_headphonesProperty.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref Brinenia.Framework.BindablePropertyCore<string> _str_toast_headphones { get { return ref str_toast_headphonesPropertyCore; } }
        /// <summary>
        /// Read-only view of the core's Value; writes go through _str_toast_headphones.
        /// </summary>
        public string str_toast_headphones
        {
            [DebuggerHidden]
            get
            {
                return str_toast_headphonesPropertyCore.Value;
            }
        }
        /// <summary>
        /// Changed goes through Inner; true on add, false on remove.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_headphonesChanged
        {
            [DebuggerHidden]
            add
            {
                str_toast_headphonesPropertyCore.Inner.AddChanged<BeldaZa.MainModel>(this, str_toast_headphonesProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_headphonesPropertyCore.Inner.RemoveChanged<BeldaZa.MainModel>(this, str_toast_headphonesProperty, value, null, false);
            }
        }
        /// <summary>
        /// Changing uses the reversed flags: false on add, true on remove.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_headphonesChanging
        {
            [DebuggerHidden]
            add
            {
                str_toast_headphonesPropertyCore.Inner.AddChanging<BeldaZa.MainModel>(this, str_toast_headphonesProperty, value, null, false, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_headphonesPropertyCore.Inner.RemoveChanging<BeldaZa.MainModel>(this, str_toast_headphonesProperty, value, null, true);
            }
        }
        /// <summary>
        /// Reset is a direct core call.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_headphonesReset
        {
            [DebuggerHidden]
            add
            {
                str_toast_headphonesPropertyCore.AddReset<BeldaZa.MainModel>(this, value, null, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_headphonesPropertyCore.RemoveReset<BeldaZa.MainModel>(this, value, null);
            }
        }
        /// <summary>
        /// Set is a direct core call.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_headphonesSet
        {
            [DebuggerHidden]
            add
            {
                str_toast_headphonesPropertyCore.AddSet<BeldaZa.MainModel>(this, value, null, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_headphonesPropertyCore.RemoveSet<BeldaZa.MainModel>(this, value, null);
            }
        }
        /// <summary>
        /// ListenerCountChanged goes through Inner with the descriptor.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_headphonesListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                str_toast_headphonesPropertyCore.Inner.AddListenerCountChanged<BeldaZa.MainModel>(this, str_toast_headphonesProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_headphonesPropertyCore.Inner.RemoveListenerCountChanged<BeldaZa.MainModel>(this, str_toast_headphonesProperty, value, null, false);
            }
        }
        /// <summary>
        /// Coercing goes through Inner with the descriptor.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_headphonesCoercing
        {
            [DebuggerHidden]
            add
            {
                str_toast_headphonesPropertyCore.Inner.AddCoercing<BeldaZa.MainModel>(this, str_toast_headphonesProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_headphonesPropertyCore.Inner.RemoveCoercing<BeldaZa.MainModel>(this, str_toast_headphonesProperty, value, null, false);
            }
        }
        /// <summary>
        /// The str_toast_line_input group follows the same pattern, with
        /// str_toast_line_inputPropertyCore and str_toast_line_inputProperty paired in each
        /// accessor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref Brinenia.Framework.BindablePropertyCore<string> _str_toast_line_input { get { return ref str_toast_line_inputPropertyCore; } }
        /// <summary>
        /// Getter-only; returns the core's current Value.
        /// </summary>
        public string str_toast_line_input
        {
            [DebuggerHidden]
            get
            {
                return str_toast_line_inputPropertyCore.Value;
            }
        }
        /// <summary>
        /// Changed goes through Inner; true on add.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_line_inputChanged
        {
            [DebuggerHidden]
            add
            {
                str_toast_line_inputPropertyCore.Inner.AddChanged<BeldaZa.MainModel>(this, str_toast_line_inputProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_line_inputPropertyCore.Inner.RemoveChanged<BeldaZa.MainModel>(this, str_toast_line_inputProperty, value, null, false);
            }
        }
        /// <summary>
        /// Changing uses the reversed flags.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_line_inputChanging
        {
            [DebuggerHidden]
            add
            {
                str_toast_line_inputPropertyCore.Inner.AddChanging<BeldaZa.MainModel>(this, str_toast_line_inputProperty, value, null, false, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_line_inputPropertyCore.Inner.RemoveChanging<BeldaZa.MainModel>(this, str_toast_line_inputProperty, value, null, true);
            }
        }
        /// <summary>
        /// Reset is a direct core call with no descriptor.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_line_inputReset
        {
            [DebuggerHidden]
            add
            {
                str_toast_line_inputPropertyCore.AddReset<BeldaZa.MainModel>(this, value, null, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_line_inputPropertyCore.RemoveReset<BeldaZa.MainModel>(this, value, null);
            }
        }
        /// <summary>
        /// Set is a direct core call with no descriptor.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_line_inputSet
        {
            [DebuggerHidden]
            add
            {
                str_toast_line_inputPropertyCore.AddSet<BeldaZa.MainModel>(this, value, null, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_line_inputPropertyCore.RemoveSet<BeldaZa.MainModel>(this, value, null);
            }
        }
        /// <summary>
        /// ListenerCountChanged goes through Inner.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_line_inputListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                str_toast_line_inputPropertyCore.Inner.AddListenerCountChanged<BeldaZa.MainModel>(this, str_toast_line_inputProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_line_inputPropertyCore.Inner.RemoveListenerCountChanged<BeldaZa.MainModel>(this, str_toast_line_inputProperty, value, null, false);
            }
        }
        /// <summary>
        /// Coercing goes through Inner; true on add, false on remove.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_line_inputCoercing
        {
            [DebuggerHidden]
            add
            {
                str_toast_line_inputPropertyCore.Inner.AddCoercing<BeldaZa.MainModel>(this, str_toast_line_inputProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_line_inputPropertyCore.Inner.RemoveCoercing<BeldaZa.MainModel>(this, str_toast_line_inputProperty, value, null, false);
            }
        }
        /// <summary>
        /// The str_toast_mic_input group follows the same pattern, with
        /// str_toast_mic_inputPropertyCore and str_toast_mic_inputProperty paired in each accessor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref Brinenia.Framework.BindablePropertyCore<string> _str_toast_mic_input { get { return ref str_toast_mic_inputPropertyCore; } }
        /// <summary>
        /// Getter-only view of the core's Value.
        /// </summary>
        public string str_toast_mic_input
        {
            [DebuggerHidden]
            get
            {
                return str_toast_mic_inputPropertyCore.Value;
            }
        }
        /// <summary>
        /// Changed goes through Inner with the descriptor.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_mic_inputChanged
        {
            [DebuggerHidden]
            add
            {
                str_toast_mic_inputPropertyCore.Inner.AddChanged<BeldaZa.MainModel>(this, str_toast_mic_inputProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_mic_inputPropertyCore.Inner.RemoveChanged<BeldaZa.MainModel>(this, str_toast_mic_inputProperty, value, null, false);
            }
        }
        /// <summary>
        /// Changing: false on add, true on remove.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_mic_inputChanging
        {
            [DebuggerHidden]
            add
            {
                str_toast_mic_inputPropertyCore.Inner.AddChanging<BeldaZa.MainModel>(this, str_toast_mic_inputProperty, value, null, false, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_mic_inputPropertyCore.Inner.RemoveChanging<BeldaZa.MainModel>(this, str_toast_mic_inputProperty, value, null, true);
            }
        }
        /// <summary>
        /// Reset is a direct core call.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_mic_inputReset
        {
            [DebuggerHidden]
            add
            {
                str_toast_mic_inputPropertyCore.AddReset<BeldaZa.MainModel>(this, value, null, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_mic_inputPropertyCore.RemoveReset<BeldaZa.MainModel>(this, value, null);
            }
        }
        /// <summary>
        /// Set is a direct core call.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_mic_inputSet
        {
            [DebuggerHidden]
            add
            {
                str_toast_mic_inputPropertyCore.AddSet<BeldaZa.MainModel>(this, value, null, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_mic_inputPropertyCore.RemoveSet<BeldaZa.MainModel>(this, value, null);
            }
        }
        /// <summary>
        /// ListenerCountChanged goes through Inner.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_mic_inputListenerCountChanged
        {
            [DebuggerHidden]
            add
            {
                str_toast_mic_inputPropertyCore.Inner.AddListenerCountChanged<BeldaZa.MainModel>(this, str_toast_mic_inputProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_mic_inputPropertyCore.Inner.RemoveListenerCountChanged<BeldaZa.MainModel>(this, str_toast_mic_inputProperty, value, null, false);
            }
        }
        /// <summary>
        /// Coercing goes through Inner with the descriptor.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_mic_inputCoercing
        {
            [DebuggerHidden]
            add
            {
                str_toast_mic_inputPropertyCore.Inner.AddCoercing<BeldaZa.MainModel>(this, str_toast_mic_inputProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                str_toast_mic_inputPropertyCore.Inner.RemoveCoercing<BeldaZa.MainModel>(this, str_toast_mic_inputProperty, value, null, false);
            }
        }
        /// <summary>
        /// str_toast_ok has the ref accessor and getter but only two events, Coercing and Changing,
        /// declared in that order. Handlers for its Changed, Reset, Set or ListenerCountChanged
        /// callbacks cannot be attached through event members here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref Brinenia.Framework.BindablePropertyCore<string> _str_toast_ok { get { return ref str_toast_okPropertyCore; } }
        /// <summary>
        /// Getter-only; returns str_toast_okPropertyCore.Value.
        /// </summary>
        public string str_toast_ok
        {
            [DebuggerHidden]
            get
            {
                return str_toast_okPropertyCore.Value;
            }
        }
        /// <summary>
        /// Coercing for str_toast_ok goes through Inner with str_toast_okProperty. It uses the
        /// true-on-add, false-on-remove pairing.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_okCoercing
        {
            [DebuggerHidden]
            add
            {
                // Position Last, flag true.
                str_toast_okPropertyCore.Inner.AddCoercing<BeldaZa.MainModel>(this, str_toast_okProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                // Flag false on remove.
                str_toast_okPropertyCore.Inner.RemoveCoercing<BeldaZa.MainModel>(this, str_toast_okProperty, value, null, false);
            }
        }
        /// <summary>
        /// Changing keeps the reversed pairing here too, false on add and true on remove, even
        /// though it is declared after Coercing in this group.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<BeldaZa.MainModel, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> str_toast_okChanging
        {
            [DebuggerHidden]
            add
            {
                // Flag false on add, position Last.
                str_toast_okPropertyCore.Inner.AddChanging<BeldaZa.MainModel>(this, str_toast_okProperty, value, null, false, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [DebuggerHidden]
            remove
            {
                // Flag true on remove, the mirror of the add call above.
                str_toast_okPropertyCore.Inner.RemoveChanging<BeldaZa.MainModel>(this, str_toast_okProperty, value, null, true);
            }
        }
    }
}
