/*
 * Each class below keeps one typed value for an owner object such as an EndpointInfo, CRTA,
 * ViewModel or UserParamViewModel, and updates it in three calls that must come in order:
 * _SetNewValue stages a candidate, _BeforeApplyNewValue announces it, and _ApplyNewValue commits
 * it and reports the property name to the owner. The only state the three calls share is
 * valueStatus together with _Value and _NewValue, and each call reads the status to decide whether
 * it may act. Every class has three CallbackHandle lists (coercing, changing, changed), and each
 * stage invokes only its own list with CallReason.ValueChange. A type-specific Module1 equality
 * helper decides, after coercion, whether the staged value is a real change. Handlers join a list
 * either as native PropertyCallback pointers with a token passed by reference, or as managed
 * PropertyHandler delegates wrapped by __ProxyCallback that return a token.
 */
using System;

namespace TALLALIO
{
    // The cores of the notifying property classes. All follow one state machine:
    // Coerce (idle) -> SetNewValue stages the value and runs the coercing callbacks (Coercing) ->
    // a value that differs from the current one stays staged (_Coercing) -> BeforeApplyNewValue runs
    // the changing callbacks with the value locked (LockValue) -> ApplyNewValue commits it, runs the
    // changed callbacks (NotifyChanged), tells the owner, and returns to Coerce. A step asked for
    // while the same property is already inside that step returns at once; that is what ends the
    // round trip of two properties connected both ways.

    internal partial class ApiObjectProperty
    {
        /// <summary>
        /// Committed, staged and default values all start as DefaultValue. A first _SetNewValue
        /// that passes the default again still runs the coercing callbacks, but it compares equal
        /// and so runs no changing or changed callbacks.
        /// </summary>
        internal ApiObjectProperty(EndpointInfo Owner, string Name, SEAPOCOMAPI DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            // From Coerce, _BeforeApplyNewValue and _ApplyNewValue both return at once, so nothing
            // can be committed until a value that differs from the committed one has been staged.
            this.valueStatus = ValueStatus.Coerce;
            // The three lists are separate objects, and each stage below invokes only its own
            // list, so a handler's stage is fixed by the list it was added to.
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages value, runs the coercing callbacks, and then uses Module1.AreSeapoApisEqual to
        /// decide whether a change is pending. Example: committed A, call with B. If no callback
        /// replaces B, B still differs from A and the status ends at _Coercing, ready for
        /// _BeforeApplyNewValue.
        /// </summary>
        internal void _SetNewValue(SEAPOCOMAPI value)
        {
            // A call made from a coercing callback arrives with status Coercing and only
            // overwrites the staged value; this is how a callback substitutes a coerced value. A
            // call made from a changing callback arrives with status LockValue and is dropped.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // The status on entry is kept because a set issued from a changed callback arrives
            // with NotifyChanged and must hand that status back if it turns out to change nothing.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            // The callbacks run while the status is Coercing. Any _SetNewValue they make therefore
            // rewrites _NewValue only and does not start a nested coercion pass.
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // There are three outcomes. Staged B against committed A gives _Coercing. Staged A
            // after entry in Coerce or _Coercing gives Coerce, which also cancels a value that was
            // pending before. Staged A after entry in NotifyChanged gives NotifyChanged back.
            this.valueStatus = !Module1.AreSeapoApisEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Runs the changing callbacks for a pending value. Unless _SetNewValue left the status at
        /// _Coercing, it does nothing.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // While the status is locked, any _SetNewValue from a changing callback is ignored, so
            // these callbacks see exactly the value that _ApplyNewValue will commit.
            this.valueStatus = ValueStatus.LockValue;
            this._ValueChanging.Invoke(CallReason.ValueChange);
            // Restoring _Coercing lets the following _ApplyNewValue pass its guard. If this method
            // is skipped, _ApplyNewValue still commits the value, but the changing callbacks never
            // run.
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the staged value, runs the changed callbacks, and then passes this property's
        /// name to the owning EndpointInfo.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // The value is committed before the callbacks run, so changed handlers that read the
            // property get the new value.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            // This reset applies whatever a changed callback staged. A value set from inside a
            // changed callback and left pending is afterwards met by Coerce, and a later
            // _ApplyNewValue returns early. Such a value must therefore be applied by its own
            // before and apply calls inside that callback.
            this.valueStatus = ValueStatus.Coerce;
            // The owner hears of the change only after the status is back at Coerce, so its
            // handlers may start a new set on this property.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Removes a native callback from the coercing list. The token is passed by reference, so
        /// CallbackHandle.Remove can write back to the caller's variable.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueCoercing.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// The token that CallbackHandle.Add returns is written into the caller's variable. That
        /// variable is what Changing_Remove later takes back.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// The managed handler is wrapped by __ProxyCallback. The returned token is the only way to
        /// remove the handler again.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// The Handler argument is not used and the entry is chosen by Token alone, so a wrong
        /// token leaves the right handler in place.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class AverageProperty
    {
        /// <summary>
        /// The default RTAAverage becomes the committed, staged and default value at once. The
        /// owner here is a CRTA, and it receives _Name after every commit.
        /// </summary>
        internal AverageProperty(CRTA Owner, string Name, RTAAverage DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages an RTAAverage candidate. Module1.AreAveragesEqual decides, after the coercing
        /// callbacks have run, whether the candidate stays pending or is discarded.
        /// </summary>
        internal void _SetNewValue(RTAAverage value)
        {
            // Only Coercing and LockValue stop the call early. A call that arrives in _Coercing or
            // NotifyChanged starts a full new coercion pass over the new value.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // When the staged result matches the committed average, a previous status of
            // NotifyChanged is restored from here; a previous Coerce or _Coercing is not.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed average X, call with Y, and a coercing callback sets X back. The
            // staged value becomes X, equality holds, the status returns to Coerce, and neither
            // changing nor changed callbacks fire.
            this.valueStatus = !Module1.AreAveragesEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Does nothing unless a differing RTAAverage is pending, so calling it after an equal set
        /// costs nothing.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // The changing callbacks run with the value locked, so they can read the pending
            // average but cannot replace it.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// A second call in a row finds Coerce and returns, so each staged average is committed and
        /// announced exactly once.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // CRTA.OnPropertyChanged is reached only through this line, after a commit.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Adds a native callback to the changed list. The invokeCallback flag goes straight to
        /// CallbackHandle.Add, and its effect is decided there.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removal is by token alone; the Handler parameter only keeps the signature matched to
        /// AddCoercing.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class BoolProperty
    {
        /// <summary>
        /// The bool default is stored three times. _Value keeps it until a differing bool is both
        /// staged and applied.
        /// </summary>
        internal BoolProperty(CRTA Owner, string Name, bool DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// For bool only one change is possible: committed false with true staged, or the other way
        /// round.
        /// </summary>
        internal void _SetNewValue(bool value)
        {
            // A re-entrant set from a coercing callback may flip the staged bool back. A set from
            // a changing callback is ignored.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed false, call with true, and no callback intervenes, so the status
            // becomes _Coercing. If a coercing callback had set false again, the status would go
            // back to Coerce and the call would end there.
            this.valueStatus = !Module1.AreBoolsEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Announces the pending bool to the changing callbacks and then leaves it pending for
        /// _ApplyNewValue.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // While this status is LockValue, a handler cannot reverse the pending flip.
            this.valueStatus = ValueStatus.LockValue;
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the flip, runs the changed callbacks, and notifies the CRTA owner.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // Because a change requires the staged bool to differ from the committed one, every
            // commit inverts _Value.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner hears of the change after the status is reset, so its handlers may start a
            // new set on this property.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native registration on the changing list. The caller keeps the token that is written
        /// back.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list; it works the same way as Changing_Add but on
        /// the list that runs after the commit.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Handler is not used here; Token alone picks the entry.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class BooleanProperty
    {
        /// <summary>
        /// Same bool life cycle as BoolProperty, except that the owner is an EndpointInfo, which
        /// receives _Name on every commit.
        /// </summary>
        internal BooleanProperty(EndpointInfo Owner, string Name, bool DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages a bool and runs the coercing callbacks. Module1.AreBoolsEqual then decides
        /// whether the flip stays pending.
        /// </summary>
        internal void _SetNewValue(bool value)
        {
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // The status on entry is saved before being overwritten with Coercing, so it can be
            // handed back when the staged bool ends equal.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Staging true over a pending true while the committed value is false keeps _Coercing.
            // Staging false in the same state goes back to Coerce and drops the pending true.
            this.valueStatus = !Module1.AreBoolsEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Acts only on a pending flip; from any other status it returns at once.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            this._ValueChanging.Invoke(CallReason.ValueChange);
            // Restoring _Coercing keeps the pending bool eligible for _ApplyNewValue.
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the pending bool, runs the changed callbacks, and then reports to the
        /// EndpointInfo owner.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            // After this point a new _SetNewValue starts from Coerce, so a value staged by a
            // changed callback and not applied within it is no longer pending.
            this.valueStatus = ValueStatus.Coerce;
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native removal from the coercing list. The token travels by reference, both in and out.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueCoercing.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Writes the new changing-list token into the caller's variable.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Writes the new changed-list token into the caller's variable.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// Wraps the managed handler with __ProxyCallback on the coercing list and returns the
        /// token that removal needs.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removes by Token only; Handler plays no part.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class ChannelConfigProperty
    {
        /// <summary>
        /// The default RTAChannelConfig is committed, staged and kept as the default, and the CRTA
        /// owner is stored for notification.
        /// </summary>
        internal ChannelConfigProperty(CRTA Owner, string Name, RTAChannelConfig DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages a channel configuration. Module1.AreChannelConfigsEqual, not reference identity,
        /// decides after coercion whether anything is pending.
        /// </summary>
        internal void _SetNewValue(RTAChannelConfig value)
        {
            // A coercing callback may replace the staged configuration here. During LockValue the
            // call has no effect.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // The saved status only matters when the final comparison finds no change.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed config C, call with D, and a coercing callback clamps D back to
            // C. The comparison sees C against C and the status returns to Coerce.
            this.valueStatus = !Module1.AreChannelConfigsEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Runs the changing callbacks only for a configuration that survived coercion as
        /// different.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Handlers here see the final configuration, because any _SetNewValue they make is
            // ignored while the status is LockValue.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the configuration and runs the changed callbacks, then notifies CRTA by name.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // _Value takes whatever _NewValue holds after coercion, which is not necessarily the
            // argument first passed to _SetNewValue.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            // The status is reset before the owner is told, so owner code can set this property
            // again.
            this.valueStatus = ValueStatus.Coerce;
            this._Owner.OnPropertyChanged(this._Name);
        }


        /// <summary>
        /// Only managed handlers join the coercing list through this class; each is wrapped by
        /// __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removes by token and ignores Handler.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class IdleProviderProperty
    {
        /// <summary>
        /// Holds an IIdleProvider for a ViewModel owner. Because the value is an interface
        /// reference, the default, committed and staged fields all start as the same object.
        /// </summary>
        internal IdleProviderProperty(ViewModel Owner, string Name, IIdleProvider DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages a new idle provider and runs the coercing callbacks.
        /// Module1.AreIdleProvidersEqual then decides whether a switch is pending.
        /// </summary>
        internal void _SetNewValue(IIdleProvider value)
        {
            // While a coercing callback runs, a provider it sets replaces the staged one. While a
            // changing callback runs, any set is ignored.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Saved so that a set made from a changed callback, arriving in NotifyChanged, can
            // leave the property in NotifyChanged when it changes nothing.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed provider P, call with Q, and a coercing callback sets P again.
            // The staged and committed values compare equal, so the pending switch is dropped and
            // the status returns to Coerce.
            this.valueStatus = !Module1.AreIdleProvidersEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// A no-op unless a different provider is pending.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing handlers still see the old provider in _Value and the new one in _NewValue,
            // because the commit has not happened yet.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Swaps in the staged provider, runs the changed callbacks, and reports to the ViewModel.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // From this point the old provider is no longer referenced by _Value. It may still be
            // referenced by _DefaultValue.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // ViewModel.OnPropertyChanged receives _Name once per committed switch.
            this._Owner.OnPropertyChanged(this._Name);
        }


        /// <summary>
        /// Managed coercing handlers are the only kind this class registers; the token returned
        /// here must be kept for removal.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Token alone selects the entry to remove.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class DictionaryProperty
    {
        /// <summary>
        /// All three fields receive the same dictionary reference. Editing that dictionary in place
        /// therefore changes _Value too, with no callback, since only _SetNewValue starts a cycle.
        /// </summary>
        internal DictionaryProperty(EndpointInfo Owner, string Name, System.Collections.Generic.IDictionary<string, string> DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages a dictionary. Module1.AreDictionariesEqual decides whether it is a change, so
        /// staging the object already committed passes the same reference as both arguments.
        /// </summary>
        internal void _SetNewValue(System.Collections.Generic.IDictionary<string, string> value)
        {
            // A coercing callback may swap in a different dictionary here. During LockValue any
            // attempt is ignored.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // The status on entry is kept only for the equal case.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed dictionary M, call with N, and no coercing callback intervenes.
            // If AreDictionariesEqual(N, M) is false the status is _Coercing, otherwise it falls
            // back to Coerce.
            this.valueStatus = !Module1.AreDictionariesEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Runs the changing callbacks for a pending dictionary; otherwise it returns.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing handlers can read _NewValue but cannot replace it while the status is
            // LockValue.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the staged dictionary reference, runs the changed callbacks, and notifies the
        /// EndpointInfo owner.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // This assigns a reference, not a copy: later edits to the staged dictionary are edits
            // to the committed value.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is told after the status returns to Coerce.
            this._Owner.OnPropertyChanged(this._Name);
        }


        /// <summary>
        /// Wraps a managed coercing handler with __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Ignores Handler and removes by Token.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class DoubleArrayProperty
    {
        /// <summary>
        /// The same double[] reference is stored as default, committed and staged value. Changing
        /// its elements in place alters _Value and runs no callback.
        /// </summary>
        internal DoubleArrayProperty(CRTA Owner, string Name, double[] DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages an array. Module1.AreDoubleArraysEqual decides, after coercion, whether it
        /// differs from the committed array.
        /// </summary>
        internal void _SetNewValue(double[] value)
        {
            // A re-entrant set during coercion replaces the staged array reference. During
            // LockValue the call has no effect.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Kept for the case where the staged array ends equal to the committed one.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed array of 31 bands, call with a new array of 31 bands. If
            // AreDoubleArraysEqual reports a difference the status is _Coercing; if it reports
            // equal, nothing more happens.
            this.valueStatus = !Module1.AreDoubleArraysEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Returns unless an array is pending.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // While the status is LockValue, changing handlers cannot swap the pending array for
            // another.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the staged array reference, runs the changed callbacks, and notifies CRTA.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // After this line _Value and _NewValue refer to the same array until the next
            // _SetNewValue.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is notified once per committed array.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native registration on the changing list; the returned token is written into the
        /// caller's variable.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        /// <summary>
        /// Native removal from the changing list by callback pointer and token.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// Managed coercing handlers are wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// The token alone identifies the handler to remove.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class DoubleProperty2
    {
        /// <summary>
        /// The double default is stored in all three value fields, and the CRTA owner is kept for
        /// notification.
        /// </summary>
        internal DoubleProperty2(CRTA Owner, string Name, double DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages a double. Module1.AreDoublesEqual, rather than the == operator, decides after
        /// coercion whether it is a change.
        /// </summary>
        internal void _SetNewValue(double value)
        {
            // A coercing callback can replace the staged number, for example to clamp it. During
            // LockValue a set is ignored.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Saved so that a set arriving in NotifyChanged can restore it when it changes
            // nothing.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed 10.0, call with 250.0, and a coercing callback sets 100.0. The
            // staged value becomes 100.0, which differs from 10.0, so the status becomes _Coercing
            // and 100.0 is the value that will be committed.
            this.valueStatus = !Module1.AreDoublesEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Returns unless a different double is pending.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing handlers can read the pending number but cannot alter it.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the pending double, runs the changed callbacks, and reports to CRTA.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // After the commit, the old value is gone from this object; changed handlers that need
            // it must have read it during the changing stage.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // CRTA receives _Name after the status is back at Coerce.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native registration on the changing list, with the token written into the caller's
        /// variable.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list, with the token written into the caller's
        /// variable.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }

        /// <summary>
        /// Managed coercing handlers are wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removal uses Token; Handler is ignored.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class EndpointProperty
    {
        /// <summary>
        /// Holds an SEAPOENDPOINT for an EndpointInfo owner, with the default placed in all three
        /// value fields.
        /// </summary>
        internal EndpointProperty(EndpointInfo Owner, string Name, SEAPOENDPOINT DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages an endpoint value. Module1.AreEndpointsEqual decides, after the coercing
        /// callbacks, whether it stays pending.
        /// </summary>
        internal void _SetNewValue(SEAPOENDPOINT value)
        {
            // A coercing callback's set replaces the staged endpoint. A changing callback's set is
            // dropped.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // The status on entry is saved for the equal case.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // If the staged endpoint ends equal to the committed one, a pending endpoint staged
            // earlier is cancelled as well, because the status becomes Coerce unless the call came
            // from a changed callback.
            this.valueStatus = !Module1.AreEndpointsEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Only acts while an endpoint is pending.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing handlers run while the value is locked.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the pending endpoint, runs the changed callbacks, and then notifies
        /// EndpointInfo.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // The committed value is replaced before the changed handlers run.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is reached last, after the status reset.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native removal from the coercing list; the token is passed by reference.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueCoercing.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native removal from the changing list; the token is passed by reference.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native removal from the changed list; the token is passed by reference.
        /// </summary>
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// Managed handlers are wrapped by __ProxyCallback and identified by the returned token.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Handler is ignored; the token alone removes the entry.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class IntProperty3
    {
        /// <summary>
        /// An int property owned by a ViewModel. It starts with the default committed and staged,
        /// in status Coerce.
        /// </summary>
        internal IntProperty3(ViewModel Owner, string Name, int DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages an int. Module1.AreIntsEqual decides, after the coercing callbacks, whether it
        /// differs from the committed value.
        /// </summary>
        internal void _SetNewValue(int value)
        {
            // Coercing callbacks may overwrite the staged int, for example with a bound value.
            // Changing callbacks cannot.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Saved so that the NotifyChanged status can be handed back when the value ends equal.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed 3, call with 7, and a coercing callback sets 5. The staged value
            // is 5, which is not 3, so the status becomes _Coercing. Had the callback set 3, the
            // status would be Coerce.
            this.valueStatus = !Module1.AreIntsEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Runs the changing callbacks for a pending int only.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Runs with the status LockValue, so the pending int is fixed while these callbacks
            // run.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the pending int, runs the changed callbacks, and reports to the ViewModel.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // _Value changes here and nowhere else in this class.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // ViewModel.OnPropertyChanged runs once per commit, after the status reset.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native removal from the coercing list, passing the token by reference.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueCoercing.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changing list, with the token returned through the ref
        /// parameter.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list, with the token returned through the ref
        /// parameter.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// Managed coercing handler wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removes by Token; Handler is unused.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class HzScaleProperty
    {
        /// <summary>
        /// Holds an HzScale for a CRTA owner, starting in Coerce with the default in every value
        /// field.
        /// </summary>
        internal HzScaleProperty(CRTA Owner, string Name, HzScale DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages a frequency scale. Module1.AreHzScalesEqual decides, after coercion, whether a
        /// change is pending.
        /// </summary>
        internal void _SetNewValue(HzScale value)
        {
            // During coercion a callback's set replaces the staged scale. During LockValue it is
            // ignored.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // The status on entry is needed only when the staged scale ends equal to the committed
            // one.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed scale S1, call with S2, and no coercing callback intervenes. The
            // values differ, so the status becomes _Coercing; a later call with S1 before apply
            // would return the status to Coerce and cancel S2.
            this.valueStatus = !Module1.AreHzScalesEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// No-op unless a scale is pending.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing handlers see S2 staged while S1 is still committed.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the scale, runs the changed callbacks, and notifies CRTA.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // From here on, readers of _Value get the new scale.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is notified after the status is back at Coerce.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native registration on the changing list; the token is returned by ref.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        /// <summary>
        /// Native removal from the changing list by pointer and token.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list; the token is returned by ref.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// Managed coercing handlers are wrapped by __ProxyCallback and return a token.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Token alone removes the entry.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class IntProperty2
    {
        /// <summary>
        /// An int property owned by a CRTA, with the same staged life cycle as IntProperty3.
        /// </summary>
        internal IntProperty2(CRTA Owner, string Name, int DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages an int and runs the coercing callbacks. Module1.AreIntsEqual then decides whether
        /// the value is pending.
        /// </summary>
        internal void _SetNewValue(int value)
        {
            // A set made from a coercing callback only overwrites _NewValue. A set made from a
            // changing callback is discarded.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Saved for the equal outcome.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed 0, call with 0, and no coercing callback changes it. The values
            // are equal, so the status goes back to Coerce (or NotifyChanged if the call came from
            // a changed callback) and no further callbacks run.
            this.valueStatus = !Module1.AreIntsEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Returns unless a differing int is pending.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing callbacks run with the status LockValue.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits, runs the changed callbacks, and notifies CRTA by name.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // The staged int becomes the committed one here.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is told after the reset, so it may set the property again.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native registration on the changing list; the token is written back.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        /// <summary>
        /// Native removal from the changing list.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list; the token is written back.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// Wraps a managed coercing handler with __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removes by Token; Handler is not consulted.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class IntegerProperty
    {
        /// <summary>
        /// An int property whose owner is an EndpointInfo. The default fills all three value
        /// fields.
        /// </summary>
        internal IntegerProperty(EndpointInfo Owner, string Name, int DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages an int. Module1.AreIntsEqual decides after coercion whether it differs from
        /// _Value.
        /// </summary>
        internal void _SetNewValue(int value)
        {
            // A set from a coercing callback replaces the staged int, which is how clamping or
            // rounding takes effect. A set during LockValue is ignored.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Needed so that a set issued from a changed callback can restore NotifyChanged.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed 48000, call with 44100, and no callback changes it. The values
            // differ and the status becomes _Coercing.
            this.valueStatus = !Module1.AreIntsEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Acts only on a pending int.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing handlers read the pending int while it cannot be altered.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the int, runs the changed callbacks, and reports to EndpointInfo.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // Continuing the example, _Value becomes 44100 at this point.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // Notification comes last, after the status reset.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native removal from the coercing list; the token is passed by reference.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueCoercing.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changing list.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        /// <summary>
        /// Native removal from the changing list.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// Managed coercing handlers go through __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// The token decides which entry is removed; Handler is ignored.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class MeasurementTypeNotifyingProperty
    {
        /// <summary>
        /// Holds an SPLMeasurementType for a CRTA owner, starting in Coerce with the default
        /// everywhere.
        /// </summary>
        internal MeasurementTypeNotifyingProperty(CRTA Owner, string Name, SPLMeasurementType DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages a measurement type. Module1.AreMeasurementTypesEqual decides, after coercion,
        /// whether it is pending.
        /// </summary>
        internal void _SetNewValue(SPLMeasurementType value)
        {
            // A coercing callback may pick another type here. A changing callback cannot.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // The status on entry is kept for the equal case.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed type T1, call with T2, and a coercing callback sets T1 back. The
            // staged T1 equals the committed T1, the status becomes Coerce, and no further
            // callbacks run.
            this.valueStatus = !Module1.AreMeasurementTypesEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Returns unless a different type is pending.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // While the status is LockValue, the pending type is fixed for the changing handlers.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the type, runs the changed callbacks, and tells CRTA.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // The committed type changes only here.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // CRTA is notified once per commit.
            this._Owner.OnPropertyChanged(this._Name);
        }


        /// <summary>
        /// Registers a managed coercing handler through __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removes by Token only.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class KeyInputProviderProperty
    {
        /// <summary>
        /// Holds an IKeyInputProvider for a ViewModel owner. As an interface reference, the
        /// default, committed and staged fields start as the same object.
        /// </summary>
        internal KeyInputProviderProperty(ViewModel Owner, string Name, IKeyInputProvider DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages a key input provider. Module1.AreKeyInputProvidersEqual decides, after coercion,
        /// whether a switch is pending.
        /// </summary>
        internal void _SetNewValue(IKeyInputProvider value)
        {
            // During coercion a callback may substitute a provider. During LockValue its set is
            // ignored.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Saved for the equal outcome.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed provider K1, call with K2, and no coercing callback intervenes.
            // The values differ, the status is _Coercing, and K2 waits for _BeforeApplyNewValue.
            this.valueStatus = !Module1.AreKeyInputProvidersEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Acts only while a provider is pending.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing handlers can see both providers: the old one in _Value and the new one in
            // _NewValue.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the provider, runs the changed callbacks, and notifies the ViewModel.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // From here on the old provider is no longer referenced by _Value.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is told after the status returns to Coerce.
            this._Owner.OnPropertyChanged(this._Name);
        }


        /// <summary>
        /// Wraps a managed coercing handler with __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// The token alone selects the entry to remove.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class BoolProperty2
    {
        /// <summary>
        /// A bool property owned by a ViewModel; its default fills all three value fields.
        /// </summary>
        internal BoolProperty2(ViewModel Owner, string Name, bool DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages a bool; Module1.AreBoolsEqual decides whether the flip stays pending after
        /// coercion.
        /// </summary>
        internal void _SetNewValue(bool value)
        {
            // A coercing callback can cancel the flip by setting the committed bool again. A
            // changing callback cannot.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // The status on entry is kept so that NotifyChanged survives a no-op set made from a
            // changed callback.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed true, call with false, and a coercing callback sets true. The
            // staged value is true, which equals the committed one, so the status becomes Coerce.
            this.valueStatus = !Module1.AreBoolsEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Runs only when a flip is pending.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // The pending bool is locked while these callbacks run.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the flip, runs the changed callbacks, and reports to the ViewModel.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // Each commit here inverts _Value, since only a differing bool can reach this line.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is notified after the reset.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native removal from the coercing list; the token travels by reference.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueCoercing.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changing list.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        /// <summary>
        /// Native removal from the changing list.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// Managed coercing handler wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removal by token; Handler is ignored.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class ApiEndpointProperty
    {
        /// <summary>
        /// Holds an SEAPOENDPOINT for a ViewModel owner, compared with the same helper as
        /// EndpointProperty.
        /// </summary>
        internal ApiEndpointProperty(ViewModel Owner, string Name, SEAPOENDPOINT DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages an endpoint. Module1.AreEndpointsEqual decides, after the coercing callbacks,
        /// whether it is pending.
        /// </summary>
        internal void _SetNewValue(SEAPOENDPOINT value)
        {
            // A coercing callback's set overwrites the staged endpoint. During LockValue a set is
            // ignored.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Kept for the case where the staged endpoint ends equal to the committed one.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: endpoint E1 committed and E2 pending (_Coercing), then a call with E1.
            // Coercion leaves E1 staged, it compares equal, the status becomes Coerce, and E2 is
            // never applied.
            this.valueStatus = !Module1.AreEndpointsEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Returns unless an endpoint is pending.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing callbacks run with the value locked.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the endpoint, runs the changed callbacks, and notifies the ViewModel.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // _Value takes the post-coercion endpoint.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The ViewModel is told after the status returns to Coerce.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native removal from the coercing list.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueCoercing.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changing list; the token is written back.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        /// <summary>
        /// Native removal from the changing list.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list; the token is written back.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// Managed handlers are wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Token-based removal; Handler is unused.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class EndpointInfoProperty2
    {
        /// <summary>
        /// Holds an EndpointInfo for a ViewModel owner; the default object fills all three value
        /// fields.
        /// </summary>
        internal EndpointInfoProperty2(ViewModel Owner, string Name, EndpointInfo DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            // This property's callback lists belong to the ViewModel-side field. Handlers added to
            // the EndpointInfo's own properties live in those properties' lists, not in these.
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages an EndpointInfo. Module1.AreEndpointInfosEqual decides, after coercion, whether
        /// it counts as a change.
        /// </summary>
        internal void _SetNewValue(EndpointInfo value)
        {
            // A set from a coercing callback swaps the staged object. A set during LockValue has
            // no effect.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Saved for the equal outcome.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed info I1, call with I2, and no callback intervenes. If the helper
            // finds them different, the status is _Coercing; if it finds them equal, nothing
            // further runs.
            this.valueStatus = !Module1.AreEndpointInfosEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// A no-op unless an EndpointInfo is pending.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing handlers run with the status LockValue.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the EndpointInfo, runs the changed callbacks, and reports to the ViewModel.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // This is a reference assignment; the staged object itself becomes the committed one.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is told after the reset.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native removal from the coercing list.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueCoercing.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changing list.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        /// <summary>
        /// Native removal from the changing list.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// Managed coercing handler wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removes by Token; Handler is not used.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class StringProperty2
    {
        /// <summary>
        /// A string property owned by a ViewModel. Strings are immutable, so sharing one reference
        /// across the three fields cannot let an edit slip past the callbacks.
        /// </summary>
        internal StringProperty2(ViewModel Owner, string Name, string DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages a string. Module1.AreStringsEqual decides, after coercion, whether it differs
        /// from the committed text.
        /// </summary>
        internal void _SetNewValue(string value)
        {
            // A coercing callback may replace the staged text, for example by trimming it. A
            // changing callback cannot.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // The status on entry is kept for the equal outcome.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed "A", call with "B", and a coercing callback sets "A". The staged
            // and committed text compare equal, the status becomes Coerce, and no change is
            // announced.
            this.valueStatus = !Module1.AreStringsEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Runs only when text is pending.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing handlers see the pending text locked.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the text, runs the changed callbacks, and notifies the ViewModel.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // _Value takes the post-coercion string.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is told after the reset.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native removal from the coercing list.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueCoercing.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changing list.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        /// <summary>
        /// Native removal from the changing list.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// Wraps a managed coercing handler with __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removes by Token; Handler is ignored.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class SourceCategoryProperty
    {
        /// <summary>
        /// Holds an RTASourceCategory for a CRTA owner, starting in Coerce with the default in
        /// every value field.
        /// </summary>
        internal SourceCategoryProperty(CRTA Owner, string Name, RTASourceCategory DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages a source category. Module1.AreSourceCategoriesEqual decides, after the coercing
        /// callbacks, whether it is pending.
        /// </summary>
        internal void _SetNewValue(RTASourceCategory value)
        {
            // A coercing callback may pick a different category here. During LockValue a set is
            // dropped.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Saved for the equal outcome.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed category C1, call with C2, and no coercing callback intervenes.
            // The values differ and the status becomes _Coercing; repeating the call with C2
            // before apply runs the coercing callbacks again and stays _Coercing.
            this.valueStatus = !Module1.AreSourceCategoriesEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Acts only on a pending category.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // The changing stage runs with the value locked.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the category, runs the changed callbacks, and notifies CRTA.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // The committed category changes only here.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // CRTA is notified after the reset.
            this._Owner.OnPropertyChanged(this._Name);
        }


        /// <summary>
        /// Managed coercing handlers are wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removal is by token; Handler is unused.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class StringNotifyingProperty
    {
        /// <summary>
        /// A string property owned by a CRTA. The default fills every value field, and status
        /// starts at Coerce.
        /// </summary>
        internal StringNotifyingProperty(CRTA Owner, string Name, string DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages text; Module1.AreStringsEqual decides after coercion whether it counts as a
        /// change.
        /// </summary>
        internal void _SetNewValue(string value)
        {
            // A set from a coercing callback overwrites the staged text. A set from a changing
            // callback is ignored.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Kept for the equal outcome.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // If the staged text matches the committed text, the status becomes Coerce and any
            // earlier pending text is dropped, unless the call came from a changed callback, in
            // which case the status returns to NotifyChanged.
            this.valueStatus = !Module1.AreStringsEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Returns unless text is pending.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing callbacks run with the text locked.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the text, runs the changed callbacks, and reports to CRTA.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // _Value takes the post-coercion text.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // CRTA is told after the status reset.
            this._Owner.OnPropertyChanged(this._Name);
        }


        /// <summary>
        /// Wraps a managed coercing handler with __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Token alone removes the entry.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class StringProperty
    {
        /// <summary>
        /// A string property owned by an EndpointInfo, with the same staged life cycle as the other
        /// string properties.
        /// </summary>
        internal StringProperty(EndpointInfo Owner, string Name, string DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages text and runs the coercing callbacks. Module1.AreStringsEqual then decides
        /// whether the text is pending.
        /// </summary>
        internal void _SetNewValue(string value)
        {
            // A coercing callback may substitute text here. During LockValue the call is ignored.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // The status on entry is kept for the equal case.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed "Speakers", call with "Speakers", and no callback intervenes. The
            // values are equal, so no changing or changed callback runs and the owner is not told.
            this.valueStatus = !Module1.AreStringsEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Acts only while text is pending.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing handlers run while the pending text is locked.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the text, runs the changed callbacks, and notifies EndpointInfo.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // The committed text changes only here.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is notified last.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native removal from the coercing list.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueCoercing.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changing list.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        /// <summary>
        /// Native removal from the changing list.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// Managed coercing handler wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removes by Token; Handler is unused.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class ComApiProperty
    {
        /// <summary>
        /// Holds an SEAPOCOMAPI for a ViewModel owner; ApiObjectProperty holds the same type for an
        /// EndpointInfo.
        /// </summary>
        internal ComApiProperty(ViewModel Owner, string Name, SEAPOCOMAPI DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages an API object. Module1.AreSeapoApisEqual decides after coercion whether a change
        /// is pending.
        /// </summary>
        internal void _SetNewValue(SEAPOCOMAPI value)
        {
            // A coercing callback's set replaces the staged object. A changing callback's set is
            // ignored.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Saved for the equal outcome.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed object O1, call with O2, and a coercing callback sets O1. The
            // staged and committed values compare equal and the status returns to Coerce.
            this.valueStatus = !Module1.AreSeapoApisEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Runs only for a pending object.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing callbacks run with the value locked.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the object, runs the changed callbacks, and notifies the ViewModel.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // _Value takes the post-coercion object.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is told after the reset.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native removal from the coercing list.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueCoercing.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changing list.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        /// <summary>
        /// Native removal from the changing list.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// Managed coercing handler wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Token-based removal; Handler is ignored.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class DateTimeProperty
    {
        /// <summary>
        /// Stages a DateTime. Module1.AreDateTimesEqual decides, after the coercing callbacks,
        /// whether it differs from the committed time.
        /// </summary>
        internal void _SetNewValue(DateTime value)
        {
            // A set from a coercing callback replaces the staged time. During LockValue a set is
            // ignored.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // The status on entry is kept for the equal case.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed time T, call with T plus one second. Unless a coercing callback
            // resets the time or the helper treats the two as equal, the status becomes _Coercing.
            this.valueStatus = !Module1.AreDateTimesEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Returns unless a time is pending.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing callbacks run with the time locked.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the time, runs the changed callbacks, and notifies the owner by name.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // The committed time changes only here.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is told after the reset.
            this._Owner.OnPropertyChanged(this._Name);
        }


        /// <summary>
        /// Managed coercing handlers are wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removal by Token; Handler is not used.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class BrowserInfoProperty
    {
        /// <summary>
        /// Stages a BROWSER_INFO value. Module1.AreBrowserInfosEqual decides after coercion whether
        /// it is pending.
        /// </summary>
        internal void _SetNewValue(BROWSER_INFO value)
        {
            // A coercing callback may substitute the value. A changing callback may not.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Saved for the equal outcome.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // If the staged value ends equal to the committed one, the status is Coerce, or
            // NotifyChanged when the call came from a changed callback, and the cycle ends.
            this.valueStatus = !Module1.AreBrowserInfosEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Acts only on a pending value.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing handlers run while the value is locked.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the value, runs the changed callbacks, and notifies the owner.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // _Value takes the post-coercion BROWSER_INFO.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is told after the status reset.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native registration on the changing list.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        /// <summary>
        /// Native removal from the changing list.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// Managed coercing handler wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removes by Token; Handler is ignored.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class UserParamProperty
    {
        /// <summary>
        /// Holds an SEAPOENDPOINT for a UserParamViewModel owner; the default fills all three value
        /// fields.
        /// </summary>
        internal UserParamProperty(UserParamViewModel Owner, string Name, SEAPOENDPOINT DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages an endpoint. Module1.AreEndpointsEqual decides after coercion whether it is
        /// pending.
        /// </summary>
        internal void _SetNewValue(SEAPOENDPOINT value)
        {
            // A coercing callback's set overwrites the staged endpoint. During LockValue it is
            // ignored.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Kept for the equal outcome.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed endpoint E, call with F, and no callback intervenes. The values
            // differ and the status becomes _Coercing; F is committed only when _ApplyNewValue
            // runs.
            this.valueStatus = !Module1.AreEndpointsEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Runs only for a pending endpoint.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing callbacks run with the endpoint locked.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the endpoint, runs the changed callbacks, and notifies the UserParamViewModel.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // _Value takes the post-coercion endpoint.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is told after the reset.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native removal from the coercing list.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueCoercing.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changing list.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        /// <summary>
        /// Native removal from the changing list.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// Managed coercing handler wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removes by Token only.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class IntProperty
    {
        /// <summary>
        /// An int property for a UserParamViewModel owner, starting in Coerce with the default in
        /// every value field.
        /// </summary>
        internal IntProperty(UserParamViewModel Owner, string Name, int DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages an int; Module1.AreIntsEqual decides after coercion whether it differs.
        /// </summary>
        internal void _SetNewValue(int value)
        {
            // A coercing callback may replace the staged int. A changing callback cannot.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Saved for the equal outcome.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed 2, call with 9, and a coercing callback sets 4. The staged value
            // is 4, which differs from 2, so the status becomes _Coercing and 4 will be committed.
            this.valueStatus = !Module1.AreIntsEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Acts only on a pending int.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing callbacks run with the int locked.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the int, runs the changed callbacks, and notifies the owner.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // In the example, _Value becomes 4 at this point.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is told after the reset.
            this._Owner.OnPropertyChanged(this._Name);
        }


        /// <summary>
        /// Managed coercing handler wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removes by Token; Handler is ignored.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class DoubleProperty
    {
        /// <summary>
        /// A double property for a UserParamViewModel owner, starting in Coerce.
        /// </summary>
        internal DoubleProperty(UserParamViewModel Owner, string Name, double DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages a double. Module1.AreDoublesEqual decides after coercion whether it is a change.
        /// </summary>
        internal void _SetNewValue(double value)
        {
            // A coercing callback may clamp or round the staged number here. During LockValue a
            // set is dropped.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Kept for the equal outcome.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed -6.0, call with -40.0, and a coercing callback sets -24.0. The
            // staged value is -24.0, which differs from -6.0, so the status becomes _Coercing.
            this.valueStatus = !Module1.AreDoublesEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Returns unless a double is pending.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing callbacks read the pending number locked.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the number, runs the changed callbacks, and reports to the owner.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // In the example, _Value becomes -24.0 here.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is told after the reset.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native registration on the changed list; the token is returned by ref.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        /// <summary>
        /// Native removal from the changed list.
        /// </summary>
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// Managed coercing handler wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removes by Token; Handler is unused.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class ViewModelProperty
    {
        /// <summary>
        /// Holds a ViewModel for a UserParamViewModel owner; the default fills all three value
        /// fields.
        /// </summary>
        internal ViewModelProperty(UserParamViewModel Owner, string Name, ViewModel DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages a ViewModel. Module1.AreViewModelsEqual decides after coercion whether it is
        /// pending.
        /// </summary>
        internal void _SetNewValue(ViewModel value)
        {
            // A coercing callback may swap the staged ViewModel. A changing callback may not.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Saved for the equal outcome.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed V1, call with V2, and no callback intervenes. The values differ
            // and the status becomes _Coercing; calling again with V1 before apply cancels V2.
            this.valueStatus = !Module1.AreViewModelsEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Runs only for a pending ViewModel.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing callbacks run while the value is locked.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the ViewModel, runs the changed callbacks, and notifies the UserParamViewModel.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // _Value takes the post-coercion ViewModel.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is told after the reset.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native registration on the changing list.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }

        /// <summary>
        /// Managed coercing handler wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Token-based removal; Handler is ignored.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class EndpointInfoProperty
    {
        /// <summary>
        /// Holds an EndpointInfo for a UserParamViewModel owner, compared with the same helper as
        /// EndpointInfoProperty2.
        /// </summary>
        internal EndpointInfoProperty(UserParamViewModel Owner, string Name, EndpointInfo DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages an EndpointInfo. Module1.AreEndpointInfosEqual decides after coercion whether it
        /// differs.
        /// </summary>
        internal void _SetNewValue(EndpointInfo value)
        {
            // A coercing callback's set replaces the staged object. During LockValue it is
            // ignored.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Kept for the equal outcome.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // If the staged object ends equal to the committed one, the status becomes Coerce (or
            // NotifyChanged again), and the changing and changed callbacks are skipped.
            this.valueStatus = !Module1.AreEndpointInfosEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Acts only on a pending EndpointInfo.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing callbacks run with the value locked.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the object, runs the changed callbacks, and notifies the owner.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // The reference in _NewValue becomes the committed one.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is told after the reset.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native removal from the coercing list.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueCoercing.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changing list.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        /// <summary>
        /// Native removal from the changing list.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanging.Remove(callback, ref token, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token, bool invokeCallback) { this._ValueChanged.Remove(callback, ref token, invokeCallback); }

        /// <summary>
        /// Managed coercing handler wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removes by Token; Handler is unused.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class ViewModelProperty2
    {
        /// <summary>
        /// Holds a ViewModel for an EndpointInfo owner, the reverse of the owner and value types in
        /// EndpointInfoProperty2.
        /// </summary>
        internal ViewModelProperty2(EndpointInfo Owner, string Name, ViewModel DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages a ViewModel. Module1.AreViewModelsEqual decides after coercion whether it is
        /// pending.
        /// </summary>
        internal void _SetNewValue(ViewModel value)
        {
            // A coercing callback may substitute the ViewModel. During LockValue a set is ignored.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Saved for the equal outcome.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed V, call with V, and no callback intervenes. The values are equal
            // and the status becomes Coerce; EndpointInfo is not notified.
            this.valueStatus = !Module1.AreViewModelsEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Acts only on a pending ViewModel.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing callbacks run with the value locked.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the ViewModel, runs the changed callbacks, and notifies the EndpointInfo.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // _Value takes the post-coercion ViewModel.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // The owner is told after the reset.
            this._Owner.OnPropertyChanged(this._Name);
        }

        /// <summary>
        /// Native registration on the changing list.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanging.Add(callback, invokeCallback); }
        /// <summary>
        /// Native registration on the changed list.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token, bool invokeCallback) { token = this._ValueChanged.Add(callback, invokeCallback); }

        /// <summary>
        /// Managed coercing handler wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removes by Token; Handler is ignored.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }

    internal partial class WeightingNotifyingProperty
    {
        /// <summary>
        /// Holds an SPLWeighting for a CRTA owner, starting in Coerce with the default in every
        /// value field.
        /// </summary>
        internal WeightingNotifyingProperty(CRTA Owner, string Name, SPLWeighting DefaultValue)
        {
            this._Owner = Owner;
            this._Name = Name;
            this._DefaultValue = DefaultValue;
            this._Value = DefaultValue;
            this._NewValue = DefaultValue;
            this.valueStatus = ValueStatus.Coerce;
            this._ValueCoercing = new CallbackHandle();
            this._ValueChanging = new CallbackHandle();
            this._ValueChanged = new CallbackHandle();
        }

        /// <summary>
        /// Stages a weighting. Module1.AreWeightingsEqual decides after the coercing callbacks
        /// whether it is pending.
        /// </summary>
        internal void _SetNewValue(SPLWeighting value)
        {
            // A coercing callback may pick another weighting. A changing callback may not.
            if (this.valueStatus == ValueStatus.Coercing || this.valueStatus == ValueStatus.LockValue)
            {
                if (this.valueStatus == ValueStatus.Coercing)
                    this._NewValue = value;
                return;
            }
            // Kept for the equal outcome.
            ValueStatus previous = this.valueStatus;
            this._NewValue = value;
            this.valueStatus = ValueStatus.Coercing;
            this._ValueCoercing.Invoke(CallReason.ValueChange);
            // Example: committed weighting W1, call with W2, and a coercing callback sets W1. The
            // staged and committed values compare equal, the status becomes Coerce, and CRTA hears
            // nothing.
            this.valueStatus = !Module1.AreWeightingsEqual(this._NewValue, this._Value) ? ValueStatus._Coercing : (previous == ValueStatus.NotifyChanged ? previous : ValueStatus.Coerce);
        }

        /// <summary>
        /// Runs only for a pending weighting.
        /// </summary>
        internal void _BeforeApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            this.valueStatus = ValueStatus.LockValue;
            // Changing callbacks run with the weighting locked.
            this._ValueChanging.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus._Coercing;
        }

        /// <summary>
        /// Commits the weighting, runs the changed callbacks, and notifies CRTA.
        /// </summary>
        internal void _ApplyNewValue()
        {
            if (this.valueStatus != ValueStatus._Coercing)
                return;
            // The committed weighting changes only here.
            this._Value = this._NewValue;
            this.valueStatus = ValueStatus.NotifyChanged;
            this._ValueChanged.Invoke(CallReason.ValueChange);
            this.valueStatus = ValueStatus.Coerce;
            // CRTA is told after the status reset.
            this._Owner.OnPropertyChanged(this._Name);
        }


        /// <summary>
        /// Managed coercing handler wrapped by __ProxyCallback.
        /// </summary>
        public long AddCoercing(PropertyHandler Handler, bool InvokeCallback) { return this._ValueCoercing.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanging(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanging.Add(__ProxyCallback, Handler, InvokeCallback); }
        public long AddChanged(PropertyHandler Handler, bool InvokeCallback) { return this._ValueChanged.Add(__ProxyCallback, Handler, InvokeCallback); }
        /// <summary>
        /// Removes by Token; Handler plays no part.
        /// </summary>
        public void RemoveCoercing(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueCoercing.Remove(Token, InvokeCallback); }
        public void RemoveChanging(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanging.Remove(Token, InvokeCallback); }
        public void RemoveChanged(PropertyHandler Handler, long Token, bool InvokeCallback) { this._ValueChanged.Remove(Token, InvokeCallback); }
    }
}
