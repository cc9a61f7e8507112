/*
 * Publishes a group of the model's bindable values as plain properties plus callback events for
 * each stage: a PendingAsyncAction slot, two status flags, the last call text, a configuration
 * flag, a communication flag, an endpoint list and a chosen endpoint. Every member forwards to a
 * matching PropertyCore field. Getters read its Value, the three setters call SetValue with this
 * model as owner, and each event's add and remove register or unregister a BindableHandler on that
 * same core. The ref accessors hand out an alias to each core field. None of these members keeps
 * state of its own: all of it lives in the core fields.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Brinenia.Framework;



namespace BeldaZa
{
    internal sealed partial class MainModel : GALTAVIA.ModelBase, IMainModel
    {
        /// <summary>
        /// Lets callers observe listener-count changes on the pending-action core. Add and remove
        /// pass the owner, the IntelApoStatusPendingActionProperty descriptor, the handler and a
        /// null. The boolean argument is true on add and false on remove, the same pairing used by
        /// every Coercing, Changed and ListenerCountChanged event in this file.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoStatusPendingActionListenerCountChanged
        {
            // DebuggerHidden keeps the debugger from stopping inside this one-line forwarding
            // accessor; the same attribute marks every accessor in this file.
            [DebuggerHidden]
            add { IntelApoStatusPendingActionPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, IntelApoStatusPendingActionProperty, value, null, true, CallbackAddPosition.Last); }
            // Goes through Inner with the same descriptor as the add above, so the add and remove
            // of one handler reach the same target. Remove takes no CallbackAddPosition.
            [DebuggerHidden]
            remove { IntelApoStatusPendingActionPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, IntelApoStatusPendingActionProperty, value, null, false); }
        }

        /// <summary>
        /// DebuggerBrowsable Never hides this member from debugger variable views. The ref return
        /// gives callers an alias to the model's own core field, so calling methods on it or
        /// assigning through it affects the stored field, not a copy.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<PendingAsyncAction> _IntelApoStatusPendingAction
        {
            // Returning by ref requires a field of this instance. Although the property has no
            // setter, a caller can still write to the field through the returned reference.
            get { return ref IntelApoStatusPendingActionPropertyCore; }
        }

        /// <summary>
        /// Read-only here: the getter returns the core's current Value. With no setter, this flag
        /// changes only through its core, for example through the _IsIntelApoStatusOk alias further
        /// down.
        /// </summary>
        public bool IsIntelApoStatusOk
        {
            [DebuggerHidden]
            get { return IsIntelApoStatusOkPropertyCore.Value; }
        }

        /// <summary>
        /// Coercing handlers attach through Inner together with the IsIntelApoStatusOkProperty
        /// descriptor, using the usual true on add and false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsIntelApoStatusOkCoercing
        {
            [DebuggerHidden]
            add { IsIntelApoStatusOkPropertyCore.Inner.AddCoercing<MainModel>(this, IsIntelApoStatusOkProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsIntelApoStatusOkPropertyCore.Inner.RemoveCoercing<MainModel>(this, IsIntelApoStatusOkProperty, value, null, false); }
        }

        /// <summary>
        /// Changing reverses the flag pairing used by the other Inner events: false on add, true on
        /// remove. Every Changing event in this file follows this inversion, so a new property
        /// written in this pattern should keep it.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsIntelApoStatusOkChanging
        {
            // Passes false here, where Coercing and Changed pass true.
            [DebuggerHidden]
            add { IsIntelApoStatusOkPropertyCore.Inner.AddChanging<MainModel>(this, IsIntelApoStatusOkProperty, value, null, false, CallbackAddPosition.Last); }
            // Passes true here, the mirror of the false passed on add.
            [DebuggerHidden]
            remove { IsIntelApoStatusOkPropertyCore.Inner.RemoveChanging<MainModel>(this, IsIntelApoStatusOkProperty, value, null, true); }
        }

        /// <summary>
        /// Changed uses Inner with the descriptor and the true-on-add, false-on-remove pairing,
        /// just as Coercing does.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsIntelApoStatusOkChanged
        {
            [DebuggerHidden]
            add { IsIntelApoStatusOkPropertyCore.Inner.AddChanged<MainModel>(this, IsIntelApoStatusOkProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsIntelApoStatusOkPropertyCore.Inner.RemoveChanged<MainModel>(this, IsIntelApoStatusOkProperty, value, null, false); }
        }

        /// <summary>
        /// Reset, unlike the Inner events, is registered on the core itself. It takes only the
        /// owner, the handler, a null and, on add, the position, with no descriptor and no boolean
        /// flag.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsIntelApoStatusOkReset
        {
            [DebuggerHidden]
            add { IsIntelApoStatusOkPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            // The remove call mirrors the add minus the position argument; pass the same delegate
            // instance that was added.
            [DebuggerHidden]
            remove { IsIntelApoStatusOkPropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        /// <summary>
        /// Set is registered directly on the core in the same shape as Reset, not through Inner.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsIntelApoStatusOkSet
        {
            [DebuggerHidden]
            add { IsIntelApoStatusOkPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsIntelApoStatusOkPropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        /// <summary>
        /// The listener-count event is wired through Inner like Coercing and Changed, with the flag
        /// true on add and false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsIntelApoStatusOkListenerCountChanged
        {
            [DebuggerHidden]
            add { IsIntelApoStatusOkPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, IsIntelApoStatusOkProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsIntelApoStatusOkPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, IsIntelApoStatusOkProperty, value, null, false); }
        }

        /// <summary>
        /// Alias to the status-OK core, hidden from debugger views. It is the route by which code
        /// holding the model can work on the stored core, since the property above has no setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _IsIntelApoStatusOk
        {
            get { return ref IsIntelApoStatusOkPropertyCore; }
        }

        /// <summary>
        /// IsIntelApoStatusFailed reads a separate core from IsIntelApoStatusOk. Nothing in these
        /// accessors keeps the two flags in step, so their pairing depends on whatever code writes
        /// to the cores.
        /// </summary>
        public bool IsIntelApoStatusFailed
        {
            [DebuggerHidden]
            get { return IsIntelApoStatusFailedPropertyCore.Value; }
        }

        /// <summary>
        /// Coercing registration for the failed flag, with the same descriptor and flag pattern as
        /// the OK flag's Coercing event.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsIntelApoStatusFailedCoercing
        {
            [DebuggerHidden]
            add { IsIntelApoStatusFailedPropertyCore.Inner.AddCoercing<MainModel>(this, IsIntelApoStatusFailedProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsIntelApoStatusFailedPropertyCore.Inner.RemoveCoercing<MainModel>(this, IsIntelApoStatusFailedProperty, value, null, false); }
        }

        /// <summary>
        /// Changing for the failed flag keeps the inverted pairing: false on add, true on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsIntelApoStatusFailedChanging
        {
            [DebuggerHidden]
            add { IsIntelApoStatusFailedPropertyCore.Inner.AddChanging<MainModel>(this, IsIntelApoStatusFailedProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsIntelApoStatusFailedPropertyCore.Inner.RemoveChanging<MainModel>(this, IsIntelApoStatusFailedProperty, value, null, true); }
        }

        /// <summary>
        /// Changed for the failed flag goes through Inner with true on add and false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsIntelApoStatusFailedChanged
        {
            [DebuggerHidden]
            add { IsIntelApoStatusFailedPropertyCore.Inner.AddChanged<MainModel>(this, IsIntelApoStatusFailedProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsIntelApoStatusFailedPropertyCore.Inner.RemoveChanged<MainModel>(this, IsIntelApoStatusFailedProperty, value, null, false); }
        }

        /// <summary>
        /// Reset for the failed flag is registered on the core directly, without a descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsIntelApoStatusFailedReset
        {
            [DebuggerHidden]
            add { IsIntelApoStatusFailedPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsIntelApoStatusFailedPropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        /// <summary>
        /// Set for the failed flag has the same shape as Reset: owner, handler, null, and position
        /// only on add.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsIntelApoStatusFailedSet
        {
            [DebuggerHidden]
            add { IsIntelApoStatusFailedPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsIntelApoStatusFailedPropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IsIntelApoStatusFailedListenerCountChanged
        {
            [DebuggerHidden]
            add { IsIntelApoStatusFailedPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, IsIntelApoStatusFailedProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IsIntelApoStatusFailedPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, IsIntelApoStatusFailedProperty, value, null, false); }
        }

        /// <summary>
        /// Alias to the failed-flag core; assigning through it replaces the model's field itself.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _IsIntelApoStatusFailed
        {
            get { return ref IsIntelApoStatusFailedPropertyCore; }
        }

        /// <summary>
        /// Unlike the flags above, this text is settable from outside. Its getter returns the
        /// core's Value.
        /// </summary>
        public string IntelApoLastCallText
        {
            [DebuggerHidden]
            get { return IntelApoLastCallTextPropertyCore.Value; }
            // The setter passes this as owner to SetValue, matching the MainModel sender type of
            // every handler in this file. This accessor does no null or empty check, so either
            // value goes straight to the core.
            [DebuggerHidden]
            set { IntelApoLastCallTextPropertyCore.SetValue<MainModel>(this, value); }
        }

        /// <summary>
        /// Coercing for the text is registered with IntelApoLastCallTextProperty; the descriptor
        /// must match the core being addressed, as it does on each line of this file.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoLastCallTextCoercing
        {
            [DebuggerHidden]
            add { IntelApoLastCallTextPropertyCore.Inner.AddCoercing<MainModel>(this, IntelApoLastCallTextProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoLastCallTextPropertyCore.Inner.RemoveCoercing<MainModel>(this, IntelApoLastCallTextProperty, value, null, false); }
        }

        /// <summary>
        /// Changing for the text, with the inverted false-on-add, true-on-remove flag.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoLastCallTextChanging
        {
            [DebuggerHidden]
            add { IntelApoLastCallTextPropertyCore.Inner.AddChanging<MainModel>(this, IntelApoLastCallTextProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoLastCallTextPropertyCore.Inner.RemoveChanging<MainModel>(this, IntelApoLastCallTextProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoLastCallTextChanged
        {
            [DebuggerHidden]
            add { IntelApoLastCallTextPropertyCore.Inner.AddChanged<MainModel>(this, IntelApoLastCallTextProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoLastCallTextPropertyCore.Inner.RemoveChanged<MainModel>(this, IntelApoLastCallTextProperty, value, null, false); }
        }

        /// <summary>
        /// Reset for the text is registered directly on the core, with no descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoLastCallTextReset
        {
            [DebuggerHidden]
            add { IntelApoLastCallTextPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoLastCallTextPropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoLastCallTextSet
        {
            [DebuggerHidden]
            add { IntelApoLastCallTextPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoLastCallTextPropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoLastCallTextListenerCountChanged
        {
            [DebuggerHidden]
            add { IntelApoLastCallTextPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, IntelApoLastCallTextProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoLastCallTextPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, IntelApoLastCallTextProperty, value, null, false); }
        }

        /// <summary>
        /// Alias to the text core, typed BindablePropertyCore of string.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _IntelApoLastCallText
        {
            get { return ref IntelApoLastCallTextPropertyCore; }
        }

        /// <summary>
        /// Read-only flag with no setter; its value changes only through its core or the
        /// _HasIntelApoCfg alias.
        /// </summary>
        public bool HasIntelApoCfg
        {
            [DebuggerHidden]
            get { return HasIntelApoCfgPropertyCore.Value; }
        }

        /// <summary>
        /// Coercing for the configuration flag, using HasIntelApoCfgProperty as the descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> HasIntelApoCfgCoercing
        {
            [DebuggerHidden]
            add { HasIntelApoCfgPropertyCore.Inner.AddCoercing<MainModel>(this, HasIntelApoCfgProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { HasIntelApoCfgPropertyCore.Inner.RemoveCoercing<MainModel>(this, HasIntelApoCfgProperty, value, null, false); }
        }

        /// <summary>
        /// Changing for the configuration flag keeps the false-on-add, true-on-remove pairing.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> HasIntelApoCfgChanging
        {
            [DebuggerHidden]
            add { HasIntelApoCfgPropertyCore.Inner.AddChanging<MainModel>(this, HasIntelApoCfgProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { HasIntelApoCfgPropertyCore.Inner.RemoveChanging<MainModel>(this, HasIntelApoCfgProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> HasIntelApoCfgChanged
        {
            [DebuggerHidden]
            add { HasIntelApoCfgPropertyCore.Inner.AddChanged<MainModel>(this, HasIntelApoCfgProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { HasIntelApoCfgPropertyCore.Inner.RemoveChanged<MainModel>(this, HasIntelApoCfgProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> HasIntelApoCfgReset
        {
            [DebuggerHidden]
            add { HasIntelApoCfgPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { HasIntelApoCfgPropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        /// <summary>
        /// Set for the configuration flag, registered on the core rather than through Inner.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> HasIntelApoCfgSet
        {
            [DebuggerHidden]
            add { HasIntelApoCfgPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { HasIntelApoCfgPropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> HasIntelApoCfgListenerCountChanged
        {
            [DebuggerHidden]
            add { HasIntelApoCfgPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, HasIntelApoCfgProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { HasIntelApoCfgPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, HasIntelApoCfgProperty, value, null, false); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _HasIntelApoCfg
        {
            get { return ref HasIntelApoCfgPropertyCore; }
        }

        /// <summary>
        /// Read-only flag read from its own core; nothing here derives it from the status or
        /// configuration flags.
        /// </summary>
        public bool IntelApoCanCommunicate
        {
            [DebuggerHidden]
            get { return IntelApoCanCommunicatePropertyCore.Value; }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCanCommunicateCoercing
        {
            [DebuggerHidden]
            add { IntelApoCanCommunicatePropertyCore.Inner.AddCoercing<MainModel>(this, IntelApoCanCommunicateProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoCanCommunicatePropertyCore.Inner.RemoveCoercing<MainModel>(this, IntelApoCanCommunicateProperty, value, null, false); }
        }

        /// <summary>
        /// Changing for the communication flag, with the inverted flag pairing.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCanCommunicateChanging
        {
            [DebuggerHidden]
            add { IntelApoCanCommunicatePropertyCore.Inner.AddChanging<MainModel>(this, IntelApoCanCommunicateProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoCanCommunicatePropertyCore.Inner.RemoveChanging<MainModel>(this, IntelApoCanCommunicateProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCanCommunicateChanged
        {
            [DebuggerHidden]
            add { IntelApoCanCommunicatePropertyCore.Inner.AddChanged<MainModel>(this, IntelApoCanCommunicateProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoCanCommunicatePropertyCore.Inner.RemoveChanged<MainModel>(this, IntelApoCanCommunicateProperty, value, null, false); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCanCommunicateReset
        {
            [DebuggerHidden]
            add { IntelApoCanCommunicatePropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoCanCommunicatePropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        /// <summary>
        /// Set for the communication flag has the same shape as every other Set event here.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCanCommunicateSet
        {
            [DebuggerHidden]
            add { IntelApoCanCommunicatePropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoCanCommunicatePropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCanCommunicateListenerCountChanged
        {
            [DebuggerHidden]
            add { IntelApoCanCommunicatePropertyCore.Inner.AddListenerCountChanged<MainModel>(this, IntelApoCanCommunicateProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoCanCommunicatePropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, IntelApoCanCommunicateProperty, value, null, false); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _IntelApoCanCommunicate
        {
            get { return ref IntelApoCanCommunicatePropertyCore; }
        }

        /// <summary>
        /// The setter replaces the list reference held by the core. Adding or removing items on the
        /// list returned by the getter does not call SetValue; only assigning a whole list goes
        /// through the core.
        /// </summary>
        public IList<string> IntelApoInputEndpoints
        {
            [DebuggerHidden]
            get { return IntelApoInputEndpointsPropertyCore.Value; }
            // SetValue receives this as owner and the new IList reference as given, including
            // null, since this accessor does no check.
            [DebuggerHidden]
            set { IntelApoInputEndpointsPropertyCore.SetValue<MainModel>(this, value); }
        }

        /// <summary>
        /// Coercing for the endpoint list is registered with IntelApoInputEndpointsProperty, using
        /// true on add and false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointsCoercing
        {
            [DebuggerHidden]
            add { IntelApoInputEndpointsPropertyCore.Inner.AddCoercing<MainModel>(this, IntelApoInputEndpointsProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoInputEndpointsPropertyCore.Inner.RemoveCoercing<MainModel>(this, IntelApoInputEndpointsProperty, value, null, false); }
        }

        /// <summary>
        /// Changing for the list keeps the inverted flag pairing.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointsChanging
        {
            [DebuggerHidden]
            add { IntelApoInputEndpointsPropertyCore.Inner.AddChanging<MainModel>(this, IntelApoInputEndpointsProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoInputEndpointsPropertyCore.Inner.RemoveChanging<MainModel>(this, IntelApoInputEndpointsProperty, value, null, true); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointsChanged
        {
            [DebuggerHidden]
            add { IntelApoInputEndpointsPropertyCore.Inner.AddChanged<MainModel>(this, IntelApoInputEndpointsProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoInputEndpointsPropertyCore.Inner.RemoveChanged<MainModel>(this, IntelApoInputEndpointsProperty, value, null, false); }
        }

        /// <summary>
        /// Reset for the list is registered on the core itself, not through Inner.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointsReset
        {
            [DebuggerHidden]
            add { IntelApoInputEndpointsPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoInputEndpointsPropertyCore.RemoveReset<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointsSet
        {
            [DebuggerHidden]
            add { IntelApoInputEndpointsPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoInputEndpointsPropertyCore.RemoveSet<MainModel>(this, value, null); }
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointsListenerCountChanged
        {
            [DebuggerHidden]
            add { IntelApoInputEndpointsPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, IntelApoInputEndpointsProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoInputEndpointsPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, IntelApoInputEndpointsProperty, value, null, false); }
        }

        /// <summary>
        /// Alias to the list core, typed BindablePropertyCore of IList of string. Writing through
        /// it bypasses the setter above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<IList<string>> _IntelApoInputEndpoints
        {
            get { return ref IntelApoInputEndpointsPropertyCore; }
        }

        /// <summary>
        /// A single endpoint string held in its own core. Nothing in this accessor checks it
        /// against the IntelApoInputEndpoints list.
        /// </summary>
        public string IntelApoInputEndpoint
        {
            [DebuggerHidden]
            get { return IntelApoInputEndpointPropertyCore.Value; }
            // The setter forwards to SetValue with this as owner, the same way
            // IntelApoLastCallText does.
            [DebuggerHidden]
            set { IntelApoInputEndpointPropertyCore.SetValue<MainModel>(this, value); }
        }

        /// <summary>
        /// Coercing for the chosen endpoint, with the IntelApoInputEndpointProperty descriptor and
        /// true on add, false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointCoercing
        {
            [DebuggerHidden]
            add { IntelApoInputEndpointPropertyCore.Inner.AddCoercing<MainModel>(this, IntelApoInputEndpointProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoInputEndpointPropertyCore.Inner.RemoveCoercing<MainModel>(this, IntelApoInputEndpointProperty, value, null, false); }
        }

        /// <summary>
        /// Changing for the chosen endpoint: false on add, true on remove, matching every other
        /// Changing event in this file.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointChanging
        {
            [DebuggerHidden]
            add { IntelApoInputEndpointPropertyCore.Inner.AddChanging<MainModel>(this, IntelApoInputEndpointProperty, value, null, false, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { IntelApoInputEndpointPropertyCore.Inner.RemoveChanging<MainModel>(this, IntelApoInputEndpointProperty, value, null, true); }
        }
    }
}
