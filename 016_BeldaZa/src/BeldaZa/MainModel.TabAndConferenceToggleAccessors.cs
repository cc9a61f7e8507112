/*
 * Exposes seven boolean bindable values of MainModel: checked states of tab buttons and input
 * toggles, and enabled states of the on/off switch and the toggles. Each value is backed by a
 * ...PropertyCore field that holds the value and its handler lists. The accessors forward straight
 * to the core's Value and SetValue, so this code adds no checks, coercion or notification logic of
 * its own. Subscriptions route through the core: Coercing, Changing, Changed and
 * ListenerCountChanged go via its Inner object with the matching ...Property descriptor, while
 * Reset and Set are registered on the core itself. Underscore-prefixed ref accessors hand out the
 * core fields directly.
 */
using System.Diagnostics;
using Brinenia.Framework;
using TALLALIO;
using GALTAVIA;

namespace BeldaZa
{
    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        /// <summary>
        /// DebuggerBrowsable(Never) keeps this accessor out of debugger variable windows, so the
        /// core's storage does not appear twice next to the bool properties that read it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _TabButtonEQ_IsChecked
        {
            // Returns a reference to the field itself rather than its value. A caller can
            // therefore call members on, or assign to, the same storage that the TabButtonEQ
            // checked state is kept in.
            get { return ref TabButtonEQ_IsCheckedPropertyCore; }
        }

        /// <summary>
        /// A plain bool view over the core. Reading returns the core's current Value, and writing
        /// hands the new value to the core, which decides what is stored and which handlers run.
        /// </summary>
        public bool TabButtonInput_IsChecked
        {
            // DebuggerHidden on each accessor means the debugger does not stop inside these
            // one-line forwards, so stepping from a binding lands in the core or in caller code.
            [DebuggerHidden]
            get { return TabButtonInput_IsCheckedPropertyCore.Value; }
            // The model instance and its type are passed to SetValue so the core can hand this
            // MainModel to handlers declared as BindableHandler<MainModel, ...>. Every write goes
            // through this call; writing the field directly would skip it.
            [DebuggerHidden]
            set { TabButtonInput_IsCheckedPropertyCore.SetValue<MainModel>(this, value); }
        }

        /// <summary>
        /// Coercing, Changing, Changed and ListenerCountChanged need the ...Property descriptor and
        /// go through Inner. Reset and Set further down are added on the core itself without a
        /// descriptor. Keep that split when adding another value of this kind.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_IsCheckedCoercing
        {
            // Arguments are the owner, the descriptor, the handler, a null, a flag and
            // CallbackAddPosition.Last. For Coercing the flag is true on add and false on remove.
            [DebuggerHidden]
            add { TabButtonInput_IsCheckedPropertyCore.Inner.AddCoercing<MainModel>(this, TabButtonInput_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); }
            // Removal passes the same owner, descriptor and handler as the add, so unsubscribing
            // needs the same delegate instance that was subscribed.
            [DebuggerHidden]
            remove { TabButtonInput_IsCheckedPropertyCore.Inner.RemoveCoercing<MainModel>(this, TabButtonInput_IsCheckedProperty, value, null, false); }
        }

        /// <summary>
        /// Unlike Coercing, Changed and ListenerCountChanged, the Changing event passes false when
        /// adding and true when removing. The same inverted pair is used for every Changing event
        /// in this class, so copy it as is for new values.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_IsCheckedChanging
        {
            [DebuggerHidden]
            add { TabButtonInput_IsCheckedPropertyCore.Inner.AddChanging<MainModel>(this, TabButtonInput_IsCheckedProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { TabButtonInput_IsCheckedPropertyCore.Inner.RemoveChanging<MainModel>(this, TabButtonInput_IsCheckedProperty, value, null, true); }
        }

        /// <summary>
        /// Changed uses the same argument shape as Coercing: descriptor, null, true on add, false
        /// on remove, and CallbackAddPosition.Last.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_IsCheckedChanged
        {
            [DebuggerHidden]
            add { TabButtonInput_IsCheckedPropertyCore.Inner.AddChanged<MainModel>(this, TabButtonInput_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { TabButtonInput_IsCheckedPropertyCore.Inner.RemoveChanged<MainModel>(this, TabButtonInput_IsCheckedProperty, value, null, false); }
        }

        /// <summary>
        /// Reset handlers are registered with the owner, the handler, a null and
        /// CallbackAddPosition.Last. There is no descriptor and no flag, and removal takes only
        /// owner, handler and null.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_IsCheckedReset
        {
            [DebuggerHidden]
            add { TabButtonInput_IsCheckedPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { TabButtonInput_IsCheckedPropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        /// <summary>
        /// Set follows the same core-level pattern as Reset. Both it and Reset take
        /// BindableHandler&lt;MainModel, IBindableProperty, PropertyHandlerCallReason&gt; like the
        /// Inner-routed events.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_IsCheckedSet
        {
            [DebuggerHidden]
            add { TabButtonInput_IsCheckedPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { TabButtonInput_IsCheckedPropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        /// <summary>
        /// Subscribing or unsubscribing here goes through Inner with the descriptor, using the
        /// true-on-add, false-on-remove flag pair.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabButtonInput_IsCheckedListenerCountChanged
        {
            [DebuggerHidden]
            add { TabButtonInput_IsCheckedPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, TabButtonInput_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { TabButtonInput_IsCheckedPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, TabButtonInput_IsCheckedProperty, value, null, false); }
        }

        /// <summary>
        /// Ref access to the TabButtonInput core, hidden from the debugger like the TabButtonEQ
        /// accessor above. Operations done through this reference act on the same field the
        /// TabButtonInput_IsChecked property and its events use.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _TabButtonInput_IsChecked
        {
            get { return ref TabButtonInput_IsCheckedPropertyCore; }
        }

        /// <summary>
        /// Same forwarding pattern as TabButtonInput_IsChecked, backed by
        /// TabOnOffSwitch_IsCheckedPropertyCore. A value assigned here is visible through the ref
        /// accessor further down, since both read one field.
        /// </summary>
        public bool TabOnOffSwitch_IsChecked
        {
            [DebuggerHidden]
            get { return TabOnOffSwitch_IsCheckedPropertyCore.Value; }
            // The setter gives no result, so a caller cannot tell from the assignment whether the
            // core kept, coerced or ignored the value. It has to read the property back or listen
            // to the events.
            [DebuggerHidden]
            set { TabOnOffSwitch_IsCheckedPropertyCore.SetValue<MainModel>(this, value); }
        }

        /// <summary>
        /// Each event for the switch's checked state pairs TabOnOffSwitch_IsCheckedPropertyCore
        /// with TabOnOffSwitch_IsCheckedProperty. Mixing a core with another value's descriptor
        /// would register handlers under the wrong value.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabOnOffSwitch_IsCheckedCoercing
        {
            [DebuggerHidden]
            add { TabOnOffSwitch_IsCheckedPropertyCore.Inner.AddCoercing<MainModel>(this, TabOnOffSwitch_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { TabOnOffSwitch_IsCheckedPropertyCore.Inner.RemoveCoercing<MainModel>(this, TabOnOffSwitch_IsCheckedProperty, value, null, false); }
        }

        /// <summary>
        /// Inverted flag pair again: false on add, true on remove, matching the other Changing
        /// events.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabOnOffSwitch_IsCheckedChanging
        {
            [DebuggerHidden]
            add { TabOnOffSwitch_IsCheckedPropertyCore.Inner.AddChanging<MainModel>(this, TabOnOffSwitch_IsCheckedProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { TabOnOffSwitch_IsCheckedPropertyCore.Inner.RemoveChanging<MainModel>(this, TabOnOffSwitch_IsCheckedProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabOnOffSwitch_IsCheckedChanged
        {
            [DebuggerHidden]
            add { TabOnOffSwitch_IsCheckedPropertyCore.Inner.AddChanged<MainModel>(this, TabOnOffSwitch_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { TabOnOffSwitch_IsCheckedPropertyCore.Inner.RemoveChanged<MainModel>(this, TabOnOffSwitch_IsCheckedProperty, value, null, false); }
        }

        /// <summary>
        /// Reset and Set for the switch register on the core directly, with no descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabOnOffSwitch_IsCheckedReset
        {
            [DebuggerHidden]
            add { TabOnOffSwitch_IsCheckedPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { TabOnOffSwitch_IsCheckedPropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabOnOffSwitch_IsCheckedSet
        {
            [DebuggerHidden]
            add { TabOnOffSwitch_IsCheckedPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { TabOnOffSwitch_IsCheckedPropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        /// <summary>
        /// Listener-count handlers for the switch's checked state are appended with
        /// CallbackAddPosition.Last, like every other add in this class.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabOnOffSwitch_IsCheckedListenerCountChanged
        {
            [DebuggerHidden]
            add { TabOnOffSwitch_IsCheckedPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, TabOnOffSwitch_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { TabOnOffSwitch_IsCheckedPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, TabOnOffSwitch_IsCheckedProperty, value, null, false); }
        }

        /// <summary>
        /// Hands out TabOnOffSwitch_IsCheckedPropertyCore by reference for code that needs the core
        /// itself rather than the bool.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _TabOnOffSwitch_IsChecked
        {
            get { return ref TabOnOffSwitch_IsCheckedPropertyCore; }
        }

        /// <summary>
        /// Read-only here: there is no setter, so code outside this class cannot assign the enabled
        /// state through this property. Any change has to act on the core, for example through the
        /// _TabOnOffSwitch_IsEnabled reference below.
        /// </summary>
        public bool TabOnOffSwitch_IsEnabled
        {
            [DebuggerHidden]
            get { return TabOnOffSwitch_IsEnabledPropertyCore.Value; }
        }

        /// <summary>
        /// A get-only value still offers the full event set, including Coercing. Handlers can react
        /// to changes made on the core even though this property cannot be assigned.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabOnOffSwitch_IsEnabledCoercing
        {
            [DebuggerHidden]
            add { TabOnOffSwitch_IsEnabledPropertyCore.Inner.AddCoercing<MainModel>(this, TabOnOffSwitch_IsEnabledProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { TabOnOffSwitch_IsEnabledPropertyCore.Inner.RemoveCoercing<MainModel>(this, TabOnOffSwitch_IsEnabledProperty, value, null, false); }
        }

        /// <summary>
        /// Changing for the enabled state keeps the inverted false/true flag pair used by all
        /// Changing events.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabOnOffSwitch_IsEnabledChanging
        {
            [DebuggerHidden]
            add { TabOnOffSwitch_IsEnabledPropertyCore.Inner.AddChanging<MainModel>(this, TabOnOffSwitch_IsEnabledProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { TabOnOffSwitch_IsEnabledPropertyCore.Inner.RemoveChanging<MainModel>(this, TabOnOffSwitch_IsEnabledProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabOnOffSwitch_IsEnabledChanged
        {
            [DebuggerHidden]
            add { TabOnOffSwitch_IsEnabledPropertyCore.Inner.AddChanged<MainModel>(this, TabOnOffSwitch_IsEnabledProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { TabOnOffSwitch_IsEnabledPropertyCore.Inner.RemoveChanged<MainModel>(this, TabOnOffSwitch_IsEnabledProperty, value, null, false); }
        }

        /// <summary>
        /// Reset and Set subscriptions for the enabled state use the core-level calls without a
        /// descriptor, as for the checked values.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabOnOffSwitch_IsEnabledReset
        {
            [DebuggerHidden]
            add { TabOnOffSwitch_IsEnabledPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { TabOnOffSwitch_IsEnabledPropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabOnOffSwitch_IsEnabledSet
        {
            [DebuggerHidden]
            add { TabOnOffSwitch_IsEnabledPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { TabOnOffSwitch_IsEnabledPropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        /// <summary>
        /// Same Inner route and true/false flag pair as the other ListenerCountChanged events.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> TabOnOffSwitch_IsEnabledListenerCountChanged
        {
            [DebuggerHidden]
            add { TabOnOffSwitch_IsEnabledPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, TabOnOffSwitch_IsEnabledProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { TabOnOffSwitch_IsEnabledPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, TabOnOffSwitch_IsEnabledProperty, value, null, false); }
        }

        /// <summary>
        /// The ref accessor is the member here that exposes the enabled core directly, since the
        /// TabOnOffSwitch_IsEnabled property has only a getter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _TabOnOffSwitch_IsEnabled
        {
            get { return ref TabOnOffSwitch_IsEnabledPropertyCore; }
        }

        /// <summary>
        /// Writable checked state for the conference toggle. It reads and writes
        /// InputConferenceToggle_IsCheckedPropertyCore exactly as the tab properties do with their
        /// cores.
        /// </summary>
        public bool InputConferenceToggle_IsChecked
        {
            [DebuggerHidden]
            get { return InputConferenceToggle_IsCheckedPropertyCore.Value; }
            [DebuggerHidden]
            set { InputConferenceToggle_IsCheckedPropertyCore.SetValue<MainModel>(this, value); }
        }

        /// <summary>
        /// Events for the conference toggle's checked state are tied to
        /// InputConferenceToggle_IsCheckedProperty. Handlers subscribed here do not see changes to
        /// the personal toggle.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputConferenceToggle_IsCheckedCoercing
        {
            [DebuggerHidden]
            add { InputConferenceToggle_IsCheckedPropertyCore.Inner.AddCoercing<MainModel>(this, InputConferenceToggle_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputConferenceToggle_IsCheckedPropertyCore.Inner.RemoveCoercing<MainModel>(this, InputConferenceToggle_IsCheckedProperty, value, null, false); }
        }

        /// <summary>
        /// Changing uses false on add and true on remove, like every Changing event in this class.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputConferenceToggle_IsCheckedChanging
        {
            [DebuggerHidden]
            add { InputConferenceToggle_IsCheckedPropertyCore.Inner.AddChanging<MainModel>(this, InputConferenceToggle_IsCheckedProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputConferenceToggle_IsCheckedPropertyCore.Inner.RemoveChanging<MainModel>(this, InputConferenceToggle_IsCheckedProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputConferenceToggle_IsCheckedChanged
        {
            [DebuggerHidden]
            add { InputConferenceToggle_IsCheckedPropertyCore.Inner.AddChanged<MainModel>(this, InputConferenceToggle_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputConferenceToggle_IsCheckedPropertyCore.Inner.RemoveChanged<MainModel>(this, InputConferenceToggle_IsCheckedProperty, value, null, false); }
        }

        /// <summary>
        /// Reset and Set are added on the core without the descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputConferenceToggle_IsCheckedReset
        {
            [DebuggerHidden]
            add { InputConferenceToggle_IsCheckedPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputConferenceToggle_IsCheckedPropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputConferenceToggle_IsCheckedSet
        {
            [DebuggerHidden]
            add { InputConferenceToggle_IsCheckedPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputConferenceToggle_IsCheckedPropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputConferenceToggle_IsCheckedListenerCountChanged
        {
            [DebuggerHidden]
            add { InputConferenceToggle_IsCheckedPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, InputConferenceToggle_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputConferenceToggle_IsCheckedPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, InputConferenceToggle_IsCheckedProperty, value, null, false); }
        }

        /// <summary>
        /// Reference to the conference toggle's checked core. Assigning through it replaces the
        /// storage that both the property and its events use.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _InputConferenceToggle_IsChecked
        {
            get { return ref InputConferenceToggle_IsCheckedPropertyCore; }
        }

        /// <summary>
        /// Checked state of the personal toggle, built the same way as the conference toggle with
        /// its own core and descriptor. Nothing in this code links the two values, so any coupling
        /// between them is not enforced here.
        /// </summary>
        public bool InputPersonalToggle_IsChecked
        {
            [DebuggerHidden]
            get { return InputPersonalToggle_IsCheckedPropertyCore.Value; }
            [DebuggerHidden]
            set { InputPersonalToggle_IsCheckedPropertyCore.SetValue<MainModel>(this, value); }
        }

        /// <summary>
        /// Coercing for the personal toggle uses its own descriptor and the true/false flag pair.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPersonalToggle_IsCheckedCoercing
        {
            [DebuggerHidden]
            add { InputPersonalToggle_IsCheckedPropertyCore.Inner.AddCoercing<MainModel>(this, InputPersonalToggle_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputPersonalToggle_IsCheckedPropertyCore.Inner.RemoveCoercing<MainModel>(this, InputPersonalToggle_IsCheckedProperty, value, null, false); }
        }

        /// <summary>
        /// Changing again uses the inverted false/true flag pair.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPersonalToggle_IsCheckedChanging
        {
            [DebuggerHidden]
            add { InputPersonalToggle_IsCheckedPropertyCore.Inner.AddChanging<MainModel>(this, InputPersonalToggle_IsCheckedProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputPersonalToggle_IsCheckedPropertyCore.Inner.RemoveChanging<MainModel>(this, InputPersonalToggle_IsCheckedProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPersonalToggle_IsCheckedChanged
        {
            [DebuggerHidden]
            add { InputPersonalToggle_IsCheckedPropertyCore.Inner.AddChanged<MainModel>(this, InputPersonalToggle_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputPersonalToggle_IsCheckedPropertyCore.Inner.RemoveChanged<MainModel>(this, InputPersonalToggle_IsCheckedProperty, value, null, false); }
        }

        /// <summary>
        /// Core-level Reset and Set registration, as for the other values.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPersonalToggle_IsCheckedReset
        {
            [DebuggerHidden]
            add { InputPersonalToggle_IsCheckedPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputPersonalToggle_IsCheckedPropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPersonalToggle_IsCheckedSet
        {
            [DebuggerHidden]
            add { InputPersonalToggle_IsCheckedPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputPersonalToggle_IsCheckedPropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        /// <summary>
        /// Listener-count subscriptions for the personal toggle go through Inner with
        /// InputPersonalToggle_IsCheckedProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputPersonalToggle_IsCheckedListenerCountChanged
        {
            [DebuggerHidden]
            add { InputPersonalToggle_IsCheckedPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, InputPersonalToggle_IsCheckedProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputPersonalToggle_IsCheckedPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, InputPersonalToggle_IsCheckedProperty, value, null, false); }
        }

        /// <summary>
        /// Ref access to the personal toggle's checked core, hidden from debugger windows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _InputPersonalToggle_IsChecked
        {
            get { return ref InputPersonalToggle_IsCheckedPropertyCore; }
        }

        /// <summary>
        /// Get-only like TabOnOffSwitch_IsEnabled. Its value can change only through
        /// InputConferenceToggle_IsEnabledPropertyCore, which the ref accessor below exposes.
        /// </summary>
        public bool InputConferenceToggle_IsEnabled
        {
            [DebuggerHidden]
            get { return InputConferenceToggle_IsEnabledPropertyCore.Value; }
        }

        /// <summary>
        /// Events for this get-only value follow the same Inner and core-level split as the
        /// writable ones.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputConferenceToggle_IsEnabledCoercing
        {
            [DebuggerHidden]
            add { InputConferenceToggle_IsEnabledPropertyCore.Inner.AddCoercing<MainModel>(this, InputConferenceToggle_IsEnabledProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputConferenceToggle_IsEnabledPropertyCore.Inner.RemoveCoercing<MainModel>(this, InputConferenceToggle_IsEnabledProperty, value, null, false); }
        }

        /// <summary>
        /// Inverted flag pair for Changing, as elsewhere.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputConferenceToggle_IsEnabledChanging
        {
            [DebuggerHidden]
            add { InputConferenceToggle_IsEnabledPropertyCore.Inner.AddChanging<MainModel>(this, InputConferenceToggle_IsEnabledProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputConferenceToggle_IsEnabledPropertyCore.Inner.RemoveChanging<MainModel>(this, InputConferenceToggle_IsEnabledProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputConferenceToggle_IsEnabledChanged
        {
            [DebuggerHidden]
            add { InputConferenceToggle_IsEnabledPropertyCore.Inner.AddChanged<MainModel>(this, InputConferenceToggle_IsEnabledProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputConferenceToggle_IsEnabledPropertyCore.Inner.RemoveChanged<MainModel>(this, InputConferenceToggle_IsEnabledProperty, value, null, false); }
        }

        /// <summary>
        /// Reset and Set registered directly on the core, without the descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputConferenceToggle_IsEnabledReset
        {
            [DebuggerHidden]
            add { InputConferenceToggle_IsEnabledPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputConferenceToggle_IsEnabledPropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputConferenceToggle_IsEnabledSet
        {
            [DebuggerHidden]
            add { InputConferenceToggle_IsEnabledPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputConferenceToggle_IsEnabledPropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputConferenceToggle_IsEnabledListenerCountChanged
        {
            [DebuggerHidden]
            add { InputConferenceToggle_IsEnabledPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, InputConferenceToggle_IsEnabledProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { InputConferenceToggle_IsEnabledPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, InputConferenceToggle_IsEnabledProperty, value, null, false); }
        }

        /// <summary>
        /// Gives direct access to the conference toggle's enabled core, the way to act on a value
        /// this class shows only through a getter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _InputConferenceToggle_IsEnabled
        {
            get { return ref InputConferenceToggle_IsEnabledPropertyCore; }
        }

        /// <summary>
        /// Read-only enabled state of the personal toggle. The getter returns
        /// InputPersonalToggle_IsEnabledPropertyCore.Value, so it reflects whatever the core
        /// currently holds.
        /// </summary>
        public bool InputPersonalToggle_IsEnabled
        {
            [DebuggerHidden]
            get { return InputPersonalToggle_IsEnabledPropertyCore.Value; }
        }
    }
}
