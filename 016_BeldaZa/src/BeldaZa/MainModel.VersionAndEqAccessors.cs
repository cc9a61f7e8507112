/*
 * Exposes a group of bindable settings on MainModel: a level-meter enable flag, three version
 * strings, an EQ enable flag, a CRTA-typed value and an EQ tab-button check state. Each typed
 * property reads its core's Value and writes through the core's SetValue, passing this model, so
 * any work triggered by a write happens inside the core and not here. Each setting has six events
 * that forward subscriptions to its core. Coercing, Changing, Changed and ListenerCountChanged go
 * through the core's Inner object together with the setting's static property descriptor, while
 * Reset and Set register on the core directly. Ref accessors hand out the core storage itself.
 */
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.WindowsRuntime;


using TALLALIO;
using GALTAVIA;

using Brinenia.Framework;


namespace BeldaZa
{
    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        /// <summary>
        /// Adding a handler forwards it to the core's Inner object together with
        /// LevelMeter_IsEnabledProperty, so the registration names both the storage and the
        /// descriptor. Every add in this file passes CallbackAddPosition.Last, so each new handler
        /// is requested after those already registered.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelMeter_IsEnabledCoercing
        {
            // Parameter is passed as null by every accessor in this file, so handlers added
            // through these events carry no extra state. Code that needs a per-handler Parameter
            // can call AddCoercing on Inner directly.
            add => LevelMeter_IsEnabledPropertyCore.Inner.AddCoercing(
                this, LevelMeter_IsEnabledProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            // The remove side passes InvokeCallback: false while add passes true. Copy this pairing
            // exactly when adding a new setting.
            remove => LevelMeter_IsEnabledPropertyCore.Inner.RemoveCoercing(
                this, LevelMeter_IsEnabledProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// Changing is the one kind whose flags are reversed: add passes InvokeCallback: false and remove
        /// passes true. Keep that reversal when editing it.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelMeter_IsEnabledChanging
        {
            // The handler is appended last with InvokeCallback: false, unlike the Coercing and Changed
            // handlers.
            add => LevelMeter_IsEnabledPropertyCore.Inner.AddChanging(
                this, LevelMeter_IsEnabledProperty,
                Handler: value, Parameter: null, InvokeCallback: false, AddPosition: CallbackAddPosition.Last);
            // The remove passes the same owner, descriptor, handler and null Parameter as the add,
            // so both refer to the same registration. Only the InvokeCallback flag differs from
            // the add.
            remove => LevelMeter_IsEnabledPropertyCore.Inner.RemoveChanging(
                this, LevelMeter_IsEnabledProperty,
                Handler: value, Parameter: null, InvokeCallback: true);
        }
        /// <summary>
        /// Changed handlers are appended last and registered with InvokeCallback: true on add, like
        /// Coercing.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelMeter_IsEnabledChanged
        {
            // The handler is the delegate given to the event, and the owner is always this model.
            // That matches the MainModel first type argument of BindableHandler, which each event
            // in this file declares.
            add => LevelMeter_IsEnabledPropertyCore.Inner.AddChanged(
                this, LevelMeter_IsEnabledProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            // InvokeCallback: false on removal matches the Coercing and ListenerCountChanged
            // removes. Only Changing uses true here.
            remove => LevelMeter_IsEnabledPropertyCore.Inner.RemoveChanged(
                this, LevelMeter_IsEnabledProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// Reset and Set differ from the other four kinds. They call AddReset and RemoveReset on
        /// the core itself rather than on Inner, pass no property descriptor and take no
        /// InvokeCallback flag. Only the owner, the handler, a null Parameter and the position
        /// reach the core.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelMeter_IsEnabledReset
        {
            add => LevelMeter_IsEnabledPropertyCore.AddReset(
                this,
                Handler: value, Parameter: null, AddPosition: CallbackAddPosition.Last);
            // The remove takes the same owner, handler and null Parameter as the add, so
            // unsubscribing with the same delegate refers to the handler added above.
            remove => LevelMeter_IsEnabledPropertyCore.RemoveReset(
                this,
                Handler: value, Parameter: null);
        }
        /// <summary>
        /// Set uses the same core-level pair as Reset, AddSet and RemoveSet, with no descriptor and
        /// no flag. It is a separate event from Changed, which goes through Inner.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelMeter_IsEnabledSet
        {
            add => LevelMeter_IsEnabledPropertyCore.AddSet(
                this,
                Handler: value, Parameter: null, AddPosition: CallbackAddPosition.Last);
            // As with Reset, the add and remove arguments are identical apart from the position,
            // which only the add takes.
            remove => LevelMeter_IsEnabledPropertyCore.RemoveSet(
                this,
                Handler: value, Parameter: null);
        }
        /// <summary>
        /// ListenerCountChanged follows the Coercing flag pairing: true on add, false on remove.
        /// Like Coercing, Changing and Changed, it goes through Inner with the descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelMeter_IsEnabledListenerCountChanged
        {
            add => LevelMeter_IsEnabledPropertyCore.Inner.AddListenerCountChanged(
                this, LevelMeter_IsEnabledProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => LevelMeter_IsEnabledPropertyCore.Inner.RemoveListenerCountChanged(
                this, LevelMeter_IsEnabledProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// Returning by ref gives callers the field's own storage. Assigning through it replaces
        /// the core held by the model, and if the core is a value type, member calls through it act
        /// on the stored instance rather than a copy. The DebuggerBrowsable attribute hides this
        /// member from debugger variable windows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _LevelMeter_IsEnabled { get => ref LevelMeter_IsEnabledPropertyCore; }

        /// <summary>
        /// The getter casts the core's Value to string, so a null Value comes back as null. The
        /// setter passes this model to SetValue along with the new value, so the write reaches the
        /// same core the events below register on.
        /// </summary>
        public string VersionNumberText
        {
            get => (string)VersionNumberTextPropertyCore.Value;
            set => VersionNumberTextPropertyCore.SetValue(this, value);
        }
        /// <summary>
        /// Every event of this setting pairs VersionNumberTextPropertyCore with
        /// VersionNumberTextProperty. Mixing one setting's core with another setting's descriptor
        /// would give Inner a descriptor that does not belong to that storage.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionNumberTextCoercing
        {
            add => VersionNumberTextPropertyCore.Inner.AddCoercing(
                this, VersionNumberTextProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => VersionNumberTextPropertyCore.Inner.RemoveCoercing(
                this, VersionNumberTextProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// The add passes false and the remove passes true, the same reversed pair used for
        /// Changing on every setting in this file.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionNumberTextChanging
        {
            add => VersionNumberTextPropertyCore.Inner.AddChanging(
                this, VersionNumberTextProperty,
                Handler: value, Parameter: null, InvokeCallback: false, AddPosition: CallbackAddPosition.Last);
            remove => VersionNumberTextPropertyCore.Inner.RemoveChanging(
                this, VersionNumberTextProperty,
                Handler: value, Parameter: null, InvokeCallback: true);
        }
        /// <summary>
        /// Uses the same call shape as Coercing: flag true on add, appended last, null Parameter.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionNumberTextChanged
        {
            add => VersionNumberTextPropertyCore.Inner.AddChanged(
                this, VersionNumberTextProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => VersionNumberTextPropertyCore.Inner.RemoveChanged(
                this, VersionNumberTextProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// Registered on the core directly, without VersionNumberTextProperty, like every Reset
        /// event in this file.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionNumberTextReset
        {
            add => VersionNumberTextPropertyCore.AddReset(
                this,
                Handler: value, Parameter: null, AddPosition: CallbackAddPosition.Last);
            remove => VersionNumberTextPropertyCore.RemoveReset(
                this,
                Handler: value, Parameter: null);
        }
        /// <summary>
        /// AddSet receives this model, the handler, a null Parameter and the Last position. No
        /// descriptor or flag is passed.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionNumberTextSet
        {
            add => VersionNumberTextPropertyCore.AddSet(
                this,
                Handler: value, Parameter: null, AddPosition: CallbackAddPosition.Last);
            remove => VersionNumberTextPropertyCore.RemoveSet(
                this,
                Handler: value, Parameter: null);
        }
        /// <summary>
        /// Added with InvokeCallback true and removed with false, the same pairing as this
        /// setting's Coercing and Changed events.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionNumberTextListenerCountChanged
        {
            add => VersionNumberTextPropertyCore.Inner.AddListenerCountChanged(
                this, VersionNumberTextProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => VersionNumberTextPropertyCore.Inner.RemoveListenerCountChanged(
                this, VersionNumberTextProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// The core is typed BindablePropertyCore&lt;string&gt;, which matches the string cast in
        /// VersionNumberText. Replacing the core through this ref also changes what the getter and
        /// setter above read and write.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _VersionNumberText { get => ref VersionNumberTextPropertyCore; }
        /// <summary>
        /// A second string setting with its own core, VersionTextPropertyCore. Nothing in this file
        /// links it to VersionNumberText, so writing one does not alter the other's Value through
        /// these accessors.
        /// </summary>
        public string VersionText
        {
            get => (string)VersionTextPropertyCore.Value;
            set => VersionTextPropertyCore.SetValue(this, value);
        }
        /// <summary>
        /// All six VersionText events use VersionTextPropertyCore, and the four that go through
        /// Inner also pass VersionTextProperty. Keep both names in step when copying this block for
        /// a new setting.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionTextCoercing
        {
            add => VersionTextPropertyCore.Inner.AddCoercing(
                this, VersionTextProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => VersionTextPropertyCore.Inner.RemoveCoercing(
                this, VersionTextProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// Flags follow the Changing pattern: false when adding, true when removing.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionTextChanging
        {
            add => VersionTextPropertyCore.Inner.AddChanging(
                this, VersionTextProperty,
                Handler: value, Parameter: null, InvokeCallback: false, AddPosition: CallbackAddPosition.Last);
            remove => VersionTextPropertyCore.Inner.RemoveChanging(
                this, VersionTextProperty,
                Handler: value, Parameter: null, InvokeCallback: true);
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionTextChanged
        {
            add => VersionTextPropertyCore.Inner.AddChanged(
                this, VersionTextProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => VersionTextPropertyCore.Inner.RemoveChanged(
                this, VersionTextProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// Core-level Reset registration, identical in shape to the other settings' Reset events.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionTextReset
        {
            add => VersionTextPropertyCore.AddReset(
                this,
                Handler: value, Parameter: null, AddPosition: CallbackAddPosition.Last);
            remove => VersionTextPropertyCore.RemoveReset(
                this,
                Handler: value, Parameter: null);
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionTextSet
        {
            add => VersionTextPropertyCore.AddSet(
                this,
                Handler: value, Parameter: null, AddPosition: CallbackAddPosition.Last);
            remove => VersionTextPropertyCore.RemoveSet(
                this,
                Handler: value, Parameter: null);
        }
        /// <summary>
        /// Same Inner call and flag pairing as the other ListenerCountChanged events.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionTextListenerCountChanged
        {
            add => VersionTextPropertyCore.Inner.AddListenerCountChanged(
                this, VersionTextProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => VersionTextPropertyCore.Inner.RemoveListenerCountChanged(
                this, VersionTextProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// Hidden from the debugger and returned by ref, like the other core accessors. Callers get
        /// VersionTextPropertyCore itself.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _VersionText { get => ref VersionTextPropertyCore; }

        /// <summary>
        /// A third string setting backed by VersionText2PropertyCore. It reads and writes exactly
        /// like VersionText, but through separate storage and a separate descriptor,
        /// VersionText2Property.
        /// </summary>
        public string VersionText2
        {
            get => (string)VersionText2PropertyCore.Value;
            set => VersionText2PropertyCore.SetValue(this, value);
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionText2Coercing
        {
            add => VersionText2PropertyCore.Inner.AddCoercing(
                this, VersionText2Property,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => VersionText2PropertyCore.Inner.RemoveCoercing(
                this, VersionText2Property,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// Changing again uses false on add and true on remove, matching every other Changing event
        /// here.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionText2Changing
        {
            add => VersionText2PropertyCore.Inner.AddChanging(
                this, VersionText2Property,
                Handler: value, Parameter: null, InvokeCallback: false, AddPosition: CallbackAddPosition.Last);
            remove => VersionText2PropertyCore.Inner.RemoveChanging(
                this, VersionText2Property,
                Handler: value, Parameter: null, InvokeCallback: true);
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionText2Changed
        {
            add => VersionText2PropertyCore.Inner.AddChanged(
                this, VersionText2Property,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => VersionText2PropertyCore.Inner.RemoveChanged(
                this, VersionText2Property,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// Reset and Set for VersionText2 go to the core without a descriptor. Only the four
        /// Inner-based events use VersionText2Property.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionText2Reset
        {
            add => VersionText2PropertyCore.AddReset(
                this,
                Handler: value, Parameter: null, AddPosition: CallbackAddPosition.Last);
            remove => VersionText2PropertyCore.RemoveReset(
                this,
                Handler: value, Parameter: null);
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionText2Set
        {
            add => VersionText2PropertyCore.AddSet(
                this,
                Handler: value, Parameter: null, AddPosition: CallbackAddPosition.Last);
            remove => VersionText2PropertyCore.RemoveSet(
                this,
                Handler: value, Parameter: null);
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> VersionText2ListenerCountChanged
        {
            add => VersionText2PropertyCore.Inner.AddListenerCountChanged(
                this, VersionText2Property,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => VersionText2PropertyCore.Inner.RemoveListenerCountChanged(
                this, VersionText2Property,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// A ref to VersionText2PropertyCore, typed BindablePropertyCore&lt;string&gt; to match the
        /// cast in the VersionText2 getter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _VersionText2 { get => ref VersionText2PropertyCore; }

        /// <summary>
        /// A boolean setting read by casting the core's Value to bool. Its core is
        /// BindablePropertyCore&lt;bool&gt;, like the level-meter flag's, as the ref accessor at
        /// the end of this group shows.
        /// </summary>
        public bool EnableEQ
        {
            get => (bool)EnableEQPropertyCore.Value;
            set => EnableEQPropertyCore.SetValue(this, value);
        }
        /// <summary>
        /// Subscription is forwarded to Inner with EnableEQProperty. The add passes InvokeCallback
        /// true and appends the handler last.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EnableEQCoercing
        {
            add => EnableEQPropertyCore.Inner.AddCoercing(
                this, EnableEQProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => EnableEQPropertyCore.Inner.RemoveCoercing(
                this, EnableEQProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// Reversed flag pair again: false on add, true on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EnableEQChanging
        {
            add => EnableEQPropertyCore.Inner.AddChanging(
                this, EnableEQProperty,
                Handler: value, Parameter: null, InvokeCallback: false, AddPosition: CallbackAddPosition.Last);
            remove => EnableEQPropertyCore.Inner.RemoveChanging(
                this, EnableEQProperty,
                Handler: value, Parameter: null, InvokeCallback: true);
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EnableEQChanged
        {
            add => EnableEQPropertyCore.Inner.AddChanged(
                this, EnableEQProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => EnableEQPropertyCore.Inner.RemoveChanged(
                this, EnableEQProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// Core-level Reset registration for EnableEQ, with no descriptor or flag.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EnableEQReset
        {
            add => EnableEQPropertyCore.AddReset(
                this,
                Handler: value, Parameter: null, AddPosition: CallbackAddPosition.Last);
            remove => EnableEQPropertyCore.RemoveReset(
                this,
                Handler: value, Parameter: null);
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EnableEQSet
        {
            add => EnableEQPropertyCore.AddSet(
                this,
                Handler: value, Parameter: null, AddPosition: CallbackAddPosition.Last);
            remove => EnableEQPropertyCore.RemoveSet(
                this,
                Handler: value, Parameter: null);
        }
        /// <summary>
        /// Same flag pairing as Coercing: true on add, false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EnableEQListenerCountChanged
        {
            add => EnableEQPropertyCore.Inner.AddListenerCountChanged(
                this, EnableEQProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => EnableEQPropertyCore.Inner.RemoveListenerCountChanged(
                this, EnableEQProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// Exposes EnableEQPropertyCore by ref so callers can work on the stored core directly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _EnableEQ { get => ref EnableEQPropertyCore; }

        /// <summary>
        /// The value is typed CRTA. The getter casts the core's Value to CRTA, and the setter hands
        /// the new value to SetValue with this model. Only assignment to RecordRTA goes through
        /// SetValue, so changing members of an instance already assigned does not call it.
        /// </summary>
        public CRTA RecordRTA
        {
            get => (CRTA)RecordRTAPropertyCore.Value;
            set => RecordRTAPropertyCore.SetValue(this, value);
        }
        /// <summary>
        /// The Inner-based events for this setting pass RecordRTAProperty, so the descriptor
        /// matches the CRTA-typed core.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> RecordRTACoercing
        {
            add => RecordRTAPropertyCore.Inner.AddCoercing(
                this, RecordRTAProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => RecordRTAPropertyCore.Inner.RemoveCoercing(
                this, RecordRTAProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// Changing keeps the false-on-add, true-on-remove pair for this setting as well.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> RecordRTAChanging
        {
            add => RecordRTAPropertyCore.Inner.AddChanging(
                this, RecordRTAProperty,
                Handler: value, Parameter: null, InvokeCallback: false, AddPosition: CallbackAddPosition.Last);
            remove => RecordRTAPropertyCore.Inner.RemoveChanging(
                this, RecordRTAProperty,
                Handler: value, Parameter: null, InvokeCallback: true);
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> RecordRTAChanged
        {
            add => RecordRTAPropertyCore.Inner.AddChanged(
                this, RecordRTAProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => RecordRTAPropertyCore.Inner.RemoveChanged(
                this, RecordRTAProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// Registered on RecordRTAPropertyCore itself, like the other Reset events.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> RecordRTAReset
        {
            add => RecordRTAPropertyCore.AddReset(
                this,
                Handler: value, Parameter: null, AddPosition: CallbackAddPosition.Last);
            remove => RecordRTAPropertyCore.RemoveReset(
                this,
                Handler: value, Parameter: null);
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> RecordRTASet
        {
            add => RecordRTAPropertyCore.AddSet(
                this,
                Handler: value, Parameter: null, AddPosition: CallbackAddPosition.Last);
            remove => RecordRTAPropertyCore.RemoveSet(
                this,
                Handler: value, Parameter: null);
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> RecordRTAListenerCountChanged
        {
            add => RecordRTAPropertyCore.Inner.AddListenerCountChanged(
                this, RecordRTAProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => RecordRTAPropertyCore.Inner.RemoveListenerCountChanged(
                this, RecordRTAProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// Typed BindablePropertyCore&lt;CRTA&gt;, matching the cast in the RecordRTA getter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<CRTA> _RecordRTA { get => ref RecordRTAPropertyCore; }

        /// <summary>
        /// A boolean check state with its own core, TabButtonEQ_IsCheckedPropertyCore. It follows
        /// the same pattern as EnableEQ, but the two booleans are stored separately and change
        /// independently through these accessors.
        /// </summary>
        public bool TabButtonEQ_IsChecked
        {
            get => (bool)TabButtonEQ_IsCheckedPropertyCore.Value;
            set => TabButtonEQ_IsCheckedPropertyCore.SetValue(this, value);
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonEQ_IsCheckedCoercing
        {
            add => TabButtonEQ_IsCheckedPropertyCore.Inner.AddCoercing(
                this, TabButtonEQ_IsCheckedProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => TabButtonEQ_IsCheckedPropertyCore.Inner.RemoveCoercing(
                this, TabButtonEQ_IsCheckedProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        /// <summary>
        /// The Changing flags are reversed here as elsewhere: false when adding, true when
        /// removing.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonEQ_IsCheckedChanging
        {
            add => TabButtonEQ_IsCheckedPropertyCore.Inner.AddChanging(
                this, TabButtonEQ_IsCheckedProperty,
                Handler: value, Parameter: null, InvokeCallback: false, AddPosition: CallbackAddPosition.Last);
            remove => TabButtonEQ_IsCheckedPropertyCore.Inner.RemoveChanging(
                this, TabButtonEQ_IsCheckedProperty,
                Handler: value, Parameter: null, InvokeCallback: true);
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonEQ_IsCheckedChanged
        {
            add => TabButtonEQ_IsCheckedPropertyCore.Inner.AddChanged(
                this, TabButtonEQ_IsCheckedProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => TabButtonEQ_IsCheckedPropertyCore.Inner.RemoveChanged(
                this, TabButtonEQ_IsCheckedProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonEQ_IsCheckedReset
        {
            add => TabButtonEQ_IsCheckedPropertyCore.AddReset(
                this,
                Handler: value, Parameter: null, AddPosition: CallbackAddPosition.Last);
            remove => TabButtonEQ_IsCheckedPropertyCore.RemoveReset(
                this,
                Handler: value, Parameter: null);
        }
        /// <summary>
        /// The Set event takes the core-level path, with no descriptor and no InvokeCallback
        /// argument.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonEQ_IsCheckedSet
        {
            add => TabButtonEQ_IsCheckedPropertyCore.AddSet(
                this,
                Handler: value, Parameter: null, AddPosition: CallbackAddPosition.Last);
            remove => TabButtonEQ_IsCheckedPropertyCore.RemoveSet(
                this,
                Handler: value, Parameter: null);
        }
        /// <summary>
        /// The last event in the group follows the same Inner call: true on add, false on remove,
        /// appended last, with a null Parameter.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonEQ_IsCheckedListenerCountChanged
        {
            add => TabButtonEQ_IsCheckedPropertyCore.Inner.AddListenerCountChanged(
                this, TabButtonEQ_IsCheckedProperty,
                Handler: value, Parameter: null, InvokeCallback: true, AddPosition: CallbackAddPosition.Last);
            remove => TabButtonEQ_IsCheckedPropertyCore.Inner.RemoveListenerCountChanged(
                this, TabButtonEQ_IsCheckedProperty,
                Handler: value, Parameter: null, InvokeCallback: false);
        }
    }
}
