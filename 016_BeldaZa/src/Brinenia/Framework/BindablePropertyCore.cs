/*
 * Holds one property's state for one owner: the committed Value, a pending NewValue, and an Inner
 * record of handler lists, flags, status and listener count. A change passes through a status
 * machine in three steps. SetNewValue stores the candidate and lets coercing handlers rewrite it.
 * BeforeApplyNewValue fires reset and changing handlers, and ApplyNewValue commits the value,
 * fires changed and set handlers, and may dispose the old value. Handlers are called through the
 * owner's PropertyHandlerPool, each list's CurrentCallbackHandle being pointed at its first
 * handler before Notify runs; registration of reset and set handlers happens here because it
 * compares Value with the default, and the extension class exposes registration directly on
 * property objects.
 */
using System;
using System.Runtime.CompilerServices;

namespace Brinenia.Framework
{
	/// <summary>
	/// Mutable struct: every method changes this instance in place, so it must be reached through a
	/// field or reference; calling a method on a copy loses the new Value, status and handler
	/// lists.
	/// </summary>
	[My.Foundation.Preserve(AllMembers = true)]
	[Android.Runtime.Preserve(AllMembers = true)]
	internal struct BindablePropertyCore<TValue>
	{
		/// <summary>
		/// Evaluated on each call for the closed TValue: true for structs including Nullable types,
		/// such as int and int?, and false for string and classes.
		/// </summary>
		private static bool _IsValueType {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get {
				return typeof(TValue).IsValueType;
			}
		}

		/// <summary>
		/// True when default(TValue) is null, with string excluded: true for classes and
		/// interfaces, and also for int?, so for a Nullable TValue both this and _IsValueType are
		/// true.
		/// </summary>
		private static bool _IsReferenceType {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get {
				return default(TValue) == null && typeof(TValue) != typeof(string);
			}
		}

		/// <summary>
		/// Descriptor supplying Name, DefaultValue, Flags and the Equals and Equals2 comparers;
		/// assigned by Initialize and read by almost every member.
		/// </summary>
		public BindableProperty<TValue> Property;

		/// <summary>
		/// Committed value that readers see; only ApplyNewValue, Initialize and direct field writes
		/// change it.
		/// </summary>
		public TValue Value;

		/// <summary>
		/// Pending candidate; SetNewValue compares incoming values with this rather than with
		/// Value, and after a commit it equals Value again.
		/// </summary>
		public TValue NewValue;

		/// <summary>
		/// Shared bookkeeping for this property: handler lists with their cursors, copied flags,
		/// ValueStatus and ListenerCount.
		/// </summary>
		public BindablePropertyInnerCore Inner;

		public bool IsValueType {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get {
				return _IsValueType;
			}
		}

		public bool IsReferenceType {
			get {
				return _IsReferenceType;
			}
		}

		public TValue DefaultValue {
			get {
				return Property.DefaultValue;
			}
		}

		public int ListenerCount {
			get {
				return Inner.ListenerCount;
			}
		}

		public ValueStatus ValueStatus { 
			get {
				return Inner.ValueStatus;
			}
		}

		public BindablePropertyFlags Flags {
			get {
				return Inner.Flags;
			}
		}

		/// <summary>
		/// Runs the three steps in order, skipping the last two only when the candidate equals the
		/// pending NewValue. Example: Value 5, SetValue(9) with a coercer clipping to 8 stores 8,
		/// changing handlers still see Value 5, then Value becomes 8 and changed handlers run. If
		/// the coercer clips to 5 instead, no change handler runs, yet the result is still
		/// Accepted.
		/// </summary>
		public ValueChangeResult SetValue<TOwner>(TOwner Owner, TValue Value) where TOwner : class, IPropertyOwner {
			var Result = SetNewValue(Owner, Value);
			if (Result != ValueChangeResult.Ignored) {
				BeforeApplyNewValue(Owner);
				ApplyNewValue(Owner);
			}
			return Result;
		}

		public ValueChangeResult SetValue<TOwner>(TOwner Owner, object Value) where TOwner : class, IPropertyOwner {
			// The cast throws InvalidCastException for an object that is not a TValue, and
			// NullReferenceException for null when TValue is a non-nullable value type.
			return SetValue(Owner, (TValue)Value);
		}

		public override string ToString() {
			// Doubled braces print literal braces, giving text like {BindablePropertyCore
			// Name=Width, Value=3}.
			return string.Format("{{{0} Name={1}, Value={2}}}", "BindablePropertyCore", Property.Name, Value);
		}

		/// <summary>
		/// Has to run before the other members, since they dereference Property. Flags are copied
		/// into Inner so later checks read Inner.Flags. Value and NewValue both start at the
		/// default, so a first SetValue of the default is Ignored.
		/// </summary>
		public void Initialize(BindableProperty<TValue> Property) {
			this.Property = Property;
			Inner.Flags = Property.Flags;
			NewValue = Value = this.Property.DefaultValue;
		}

		public void DisposeContent<TOwner>(TOwner Owner) where TOwner : class, IPropertyOwner {
			// Captures the current object before it is cleared; the cast throws when a non-null
			// value does not implement IDisposable.
			var Content = (IDisposable)(object)Value;
			// Clearing goes through the full SetValue path, so coercing, changing and changed
			// handlers all see the switch to null; TValue must be a reference type, because
			// unboxing null into a value type throws.
			SetValue(Owner, (TValue)(object)null);
			// Disposal waits until the null has been committed and announced.
			if (Content != null)
				Content.Dispose();
		}

		/// <summary>
		/// Adds a coercing handler.
		/// *Coercing handler: Tries to coerce the new value (e.g. clip it) before it gets notified that it has changed or before it is applied.
		/// </summary>
		public int AddCoercing<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, bool InvokeCallback = true, CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner {
			// Thin forwarder to Inner, passing Property along. InvokeCallback defaults differ per
			// list and direction: true when adding coercing or changed handlers and when removing
			// changing handlers, false otherwise. Each default is passed through unchanged.
			return Inner.AddCoercing(Owner, Property, Handler, Parameter, InvokeCallback, AddPosition);
		}

		public void RemoveCoercing<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, bool InvokeCallback = false) where TOwner : class, IPropertyOwner {
			Inner.RemoveCoercing(Owner, Property, Handler, Parameter, InvokeCallback);
		}

		/// <summary>
		/// The handle overloads identify the entry directly instead of searching by handler and
		/// parameter.
		/// </summary>
		public void RemoveCoercing<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, object Parameter = null, bool InvokeCallback = false) where TOwner : class, IPropertyOwner {
			Inner.RemoveCoercing(Owner, Property, Handler, CallbackHandle, Parameter, InvokeCallback);
		}

		public int AddChanging<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, bool InvokeCallback = false, CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner {
			return Inner.AddChanging(Owner, Property, Handler, Parameter, InvokeCallback, AddPosition);
		}

		public void RemoveChanging<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, bool InvokeCallback = true) where TOwner : class, IPropertyOwner {
			Inner.RemoveChanging(Owner, Property, Handler, Parameter, InvokeCallback);
		}

		public void RemoveChanging<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, object Parameter = null, bool InvokeCallback = true) where TOwner : class, IPropertyOwner {
			Inner.RemoveChanging(Owner, Property, Handler, CallbackHandle, Parameter, InvokeCallback);
		}

		public int AddChanged<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, bool InvokeCallback = true, CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner {
			return Inner.AddChanged(Owner, Property, Handler, Parameter, InvokeCallback, AddPosition);
		}

		public void RemoveChanged<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, bool InvokeCallback = false) where TOwner : class, IPropertyOwner {
			Inner.RemoveChanged(Owner, Property, Handler, Parameter, InvokeCallback);
		}

		public void RemoveChanged<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, object Parameter = null, bool InvokeCallback = false) where TOwner : class, IPropertyOwner {
			Inner.RemoveChanged(Owner, Property, Handler, CallbackHandle, Parameter, InvokeCallback);
		}

		public int AddReset<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner {
			// The pool is cast through object to the interface typed for TOwner; an owner whose
			// pool is not typed that way throws InvalidCastException here.
			var Pool = (IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)(object)Owner.PropertyHandlerPool;
			// Any reset or changing notification whose cursor is still non-zero is run before the
			// list changes; reset pairs with changing because both fire before a commit.
			if (Inner.ResetHandlers.CurrentCallbackHandle != 0)
				Pool.Notify(ref Inner.ResetHandlers, Property, PropertyHandlerCallReason.ValueChange);
			if (Inner.ChangingHandlers.CurrentCallbackHandle != 0)
				Pool.Notify(ref Inner.ChangingHandlers, Property, PropertyHandlerCallReason.ValueChange);
			// Counted before the add, and listener-count callbacks run only after the handler is
			// in the list, so they see both the new count and the new member.
			++Inner.ListenerCount;
			var Result = Pool.Add(ref Inner.ResetHandlers, Handler, Parameter, AddPosition);
			// Rewinds to the first listener-count callback; a zero handle means none is registered
			// and Notify is skipped.
			Inner.ListenerCountCallbacks.CurrentCallbackHandle = Inner.ListenerCountCallbacks.FirstCallbackHandle;
			if (Inner.ListenerCountCallbacks.CurrentCallbackHandle != 0)
				Pool.Notify(ref Inner.ListenerCountCallbacks, Property, PropertyHandlerCallReason.ValueChange);
			return Result;
		}

		public void RemoveReset<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null) where TOwner : class, IPropertyOwner {
			// Looks the handler up by delegate and parameter; 0 means it is not registered, and
			// nothing is removed or counted.
			var CallbackHandle = ((IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)(object)Owner.PropertyHandlerPool).FindCallback(ref Inner.ResetHandlers, Handler, Parameter);
			if (CallbackHandle != 0)
				RemoveReset(Owner, Handler, CallbackHandle, Parameter);
		}

		public void RemoveReset<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, object Parameter = null) where TOwner : class, IPropertyOwner {
			// Handler and Parameter are not forwarded: the handle alone picks the entry.
			RemoveReset(Owner, CallbackHandle);
		}

		public void RemoveReset<TOwner>(TOwner Owner, int CallbackHandle) where TOwner : class, IPropertyOwner {
			var Pool = (IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)(object)Owner.PropertyHandlerPool;
			if (CallbackHandle != 0) {
				// Unlike RemoveSet, this goes through the untyped pool and passes whether the
				// current Value differs from the default, the same condition under which reset
				// handlers fire.
				Owner.PropertyHandlerPool.Remove(ref Inner.ResetHandlers, CallbackHandle, !Property.Equals.Invoke(Value, Property.DefaultValue), Property);
				// Decremented only inside the non-zero branch, matching the increment done by
				// AddReset.
				--Inner.ListenerCount;
				Inner.ListenerCountCallbacks.CurrentCallbackHandle = Inner.ListenerCountCallbacks.FirstCallbackHandle;
				if (Inner.ListenerCountCallbacks.CurrentCallbackHandle != 0)
					Pool.Notify(ref Inner.ListenerCountCallbacks, Property,
						PropertyHandlerCallReason.ValueChange);
			}
		}

		/// <summary>
		/// Set handlers pair with changed handlers because both fire after a commit; either list's
		/// pending notification is run before adding.
		/// </summary>
		public int AddSet<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
		object Parameter = null, CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner {
			var Pool = (IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)(object)Owner.PropertyHandlerPool;
			if (Inner.SetHandlers.CurrentCallbackHandle != 0)
				Pool.Notify(ref Inner.SetHandlers, Property, PropertyHandlerCallReason.ValueChange);
			if (Inner.ChangedHandlers.CurrentCallbackHandle != 0)
				Pool.Notify(ref Inner.ChangedHandlers, Property, PropertyHandlerCallReason.ValueChange);
			++Inner.ListenerCount;
			var Result = Pool.Add(ref Inner.SetHandlers, Handler, Parameter, AddPosition);
			// A new set handler is called at once with AddListener when the value is already
			// non-default, so it learns of a state reached before it subscribed; while Value
			// equals the default it waits for the next commit.
			if (!Property.Equals.Invoke(Value, Property.DefaultValue))
				Handler(Owner, Property, Parameter, PropertyHandlerCallReason.AddListener);
			Inner.ListenerCountCallbacks.CurrentCallbackHandle = Inner.ListenerCountCallbacks.FirstCallbackHandle;
			if (Inner.ListenerCountCallbacks.CurrentCallbackHandle != 0)
				Pool.Notify(ref Inner.ListenerCountCallbacks, Property, PropertyHandlerCallReason.ValueChange);
			return Result;
		}

		public void RemoveSet<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null) where TOwner : class, IPropertyOwner {
			var CallbackHandle = ((IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)(object)Owner.PropertyHandlerPool).FindCallback(ref Inner.SetHandlers, Handler, Parameter);
			if (CallbackHandle != 0)
				RemoveSet(Owner, Handler, CallbackHandle, Parameter);
		}

		public void RemoveSet<TOwner>(TOwner Owner, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, object Parameter = null) where TOwner : class, IPropertyOwner {
			// Handler and Parameter are unused here; only the handle is passed on.
			RemoveSet(Owner, CallbackHandle);
		}

		public void RemoveSet<TOwner>(TOwner Owner, int CallbackHandle) where TOwner : class, IPropertyOwner {
			var Pool = (IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)(object)Owner.PropertyHandlerPool;
			if (CallbackHandle != 0) {
				// Removal passes no value flag, so a removed set handler gets no call about the
				// current value from this method.
				Pool.Remove(ref Inner.SetHandlers, CallbackHandle);
				--Inner.ListenerCount;
				Inner.ListenerCountCallbacks.CurrentCallbackHandle = Inner.ListenerCountCallbacks.FirstCallbackHandle;
				if (Inner.ListenerCountCallbacks.CurrentCallbackHandle != 0)
					Pool.Notify(ref Inner.ListenerCountCallbacks, Property,
						PropertyHandlerCallReason.ValueChange);
			}
		}

		public int AddListenerCountChanged<TOwner>(TOwner Owner, 
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, 
			object Parameter = null, 
			bool InvokeCallback = true, 
			CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner {
			// Forwards to Inner; whether InvokeCallback triggers a call is decided there.
			return Inner.AddListenerCountChanged(Owner, Property, Handler, Parameter, InvokeCallback, AddPosition);
		}

		public void RemoveListenerCountChanged<TOwner>(TOwner Owner,
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
			int CallbackHandle, object Parameter = null, bool InvokeCallback = false) where TOwner : class, IPropertyOwner {
			// Handler and Parameter are dropped; Inner removes by handle only.
			Inner.RemoveListenerCountChanged(Owner, Property, CallbackHandle, InvokeCallback);
		}

		public void RemoveListenerCountChanged<TOwner>(TOwner Owner,
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
			object Parameter = null, bool InvokeCallback = false) where TOwner : class, IPropertyOwner {
			Inner.RemoveListenerCountChanged(Owner, Property, Handler, Parameter, InvokeCallback);
		}


		/// <summary>
		/// Writes only NewValue, never Value. Coerce is the top-level entry and Coercing a call
		/// made from inside a coercing handler. Other statuses, namely LockValue, NotifyChanged and
		/// _Coercing, match no case: they return Accepted but store nothing. So a write from a
		/// changing or changed handler, or a second write within one coercing pass, is not kept.
		/// </summary>
		public ValueChangeResult SetNewValue<TOwner>(TOwner Owner, TValue NewValue) where TOwner : class, IPropertyOwner {
			var rtn = ValueChangeResult.Accepted;
			switch (Inner.ValueStatus) {
				case ValueStatus.Coerce:
					// Compared with the pending candidate, not Value: with Value 5 and NewValue 5,
					// setting 5 is Ignored, while setting 7 proceeds.
					if (!Property.Equals2(NewValue, this.NewValue)) {
						// Coercing marks the coercing handlers as running, so a SetNewValue from
						// inside them takes the second case.
						Inner.ValueStatus = ValueStatus.Coercing;
						this.NewValue = NewValue;
						Inner.CoercingHandlers.CurrentCallbackHandle = Inner.CoercingHandlers.FirstCallbackHandle;
						if (Inner.CoercingHandlers.CurrentCallbackHandle != 0)
							Owner.PropertyHandlerPool.Notify(ref Inner.CoercingHandlers, Property,
							PropertyHandlerCallReason.ValueChange);
					} else
						rtn = ValueChangeResult.Ignored;
					// Restored whether or not handlers ran, overwriting the _Coercing a nested
					// call may have left.
					Inner.ValueStatus = ValueStatus.Coerce;
					break;
				case ValueStatus.Coercing:
					// A coercing handler replacing the candidate, for example clipping 9 to 8,
					// stores 8 and switches to _Coercing, so later writes in the same pass are not
					// stored.
					if (!Property.Equals2(NewValue, this.NewValue)) {
						Inner.ValueStatus = ValueStatus._Coercing;
						this.NewValue = NewValue;
						// Notify is started again from the first coercing handler, so each coercer
						// sees the replaced candidate.
						Inner.CoercingHandlers.CurrentCallbackHandle = Inner.CoercingHandlers.FirstCallbackHandle;
						if (Inner.CoercingHandlers.CurrentCallbackHandle != 0)
							Owner.PropertyHandlerPool.Notify(ref Inner.CoercingHandlers, Property,
							PropertyHandlerCallReason.ValueChange);
					} else
						rtn = ValueChangeResult.Ignored;
					// Status stays _Coercing until the outer Coerce case returns and resets it.
					break;
			}
			return rtn;
		}

		public ValueChangeResult SetNewValue<TOwner>(TOwner Owner, object NewValue) where TOwner : class, IPropertyOwner {
			return SetNewValue(Owner, (TValue)NewValue);
		}

		/// <summary>
		/// Acts only at Coerce; any other status means a commit is already under way, and the call
		/// does nothing.
		/// </summary>
		public void BeforeApplyNewValue<TOwner>(TOwner Owner) where TOwner : class, IPropertyOwner {
			if (Inner.ValueStatus == ValueStatus.Coerce) {
				// If coercion brought the candidate back to Value, status returns to Coerce and
				// ApplyNewValue then commits nothing.
				if (!Property.Equals2(NewValue, Value)) {
					// LockValue while handlers run means writes from them are not stored, and a
					// nested ApplyNewValue leaves the status alone.
					Inner.ValueStatus = ValueStatus.LockValue;
					Inner.ChangingHandlers.CurrentCallbackHandle = Inner.ChangingHandlers.FirstCallbackHandle;

					// Reset handlers are queued only when the old Value is non-default: with
					// default 0, changing 3 to 5 fires them, while 0 to 5 does not.
					if (Inner.ResetHandlers.FirstCallbackHandle != 0 && !Property.Equals.Invoke(Value, Property.DefaultValue))
						Inner.ResetHandlers.CurrentCallbackHandle = Inner.ResetHandlers.FirstCallbackHandle;

					// Reset handlers run before changing handlers, both while Value still holds
					// the old value.
					if (Inner.ResetHandlers.CurrentCallbackHandle != 0)
						Owner.PropertyHandlerPool.Notify(ref Inner.ResetHandlers, Property, PropertyHandlerCallReason.ValueChange);

					if (Inner.ChangingHandlers.CurrentCallbackHandle != 0)
						Owner.PropertyHandlerPool.Notify(ref Inner.ChangingHandlers, Property,
							PropertyHandlerCallReason.ValueChange);
					// NotifyChanged is the status ApplyNewValue requires before it commits.
					Inner.ValueStatus = ValueStatus.NotifyChanged;
				} else
					Inner.ValueStatus = ValueStatus.Coerce;
			}
		}

		/// <summary>
		/// Commits NewValue only after BeforeApplyNewValue left NotifyChanged; unless a running
		/// notification holds LockValue, it ends in Coerce so the next SetValue starts a fresh cycle.
		/// </summary>
		public void ApplyNewValue<TOwner>(TOwner Owner) where TOwner : class, IPropertyOwner {
			if (Inner.ValueStatus == ValueStatus.NotifyChanged) {
				// LockValue keeps changed and set handlers from storing new writes while they run.
				Inner.ValueStatus = ValueStatus.LockValue;
				// Kept only for the Dispose flag check after all handlers have run.
				var OldValue = Value;
				Value = NewValue;
				// Set handlers are queued only when the committed value is non-default: with
				// default 0, going from 3 to 0 fires none, while 0 to 5 does.
				if (Inner.SetHandlers.FirstCallbackHandle != 0 && !Property.Equals.Invoke(Value, Property.DefaultValue))
					Inner.SetHandlers.CurrentCallbackHandle = Inner.SetHandlers.FirstCallbackHandle;
				Inner.ChangedHandlers.CurrentCallbackHandle = Inner.ChangedHandlers.FirstCallbackHandle;
				// Changed handlers run before set handlers, both seeing the new Value.
				if (Inner.ChangedHandlers.CurrentCallbackHandle != 0)
					Owner.PropertyHandlerPool.Notify(ref Inner.ChangedHandlers, Property,
						PropertyHandlerCallReason.ValueChange);
				if (Inner.SetHandlers.CurrentCallbackHandle != 0)
					Owner.PropertyHandlerPool.Notify(ref Inner.SetHandlers, Property, PropertyHandlerCallReason.ValueChange);
				// The Dispose flag comes from Property.Flags via Initialize; the old value is
				// disposed only after every handler has run and only if it implements IDisposable.
				if ((Inner.Flags & BindablePropertyFlags.Dispose) == BindablePropertyFlags.Dispose
					&& (object)OldValue is IDisposable)
					((IDisposable)(object)OldValue).Dispose();
				Inner.ValueStatus = ValueStatus.Coerce;
			} else if (Inner.ValueStatus != ValueStatus.LockValue)
				Inner.ValueStatus = ValueStatus.Coerce;
		}
	}


	/// <summary>
	/// Extension methods for registering handlers from property objects. Coercing, changing and
	/// changed lists are reached through GetInnerCore on any IBindableProperty. Reset and set lists
	/// need the typed BindablePropertyCore, which compares values with the typed default, so those
	/// extensions exist only for BindableProperty&lt;TValue&gt; and go through GetCore.
	/// </summary>
	internal static class IBindablePropertyExtensions
	{
		public static int AddCoercing<TOwner>(this IBindableProperty Property, TOwner Owner,
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null,
			bool InvokeCallback = true, CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner {
			// Resolves this owner's inner core for the property and registers there, passing the
			// same property as the one handlers will receive.
			return Property.GetInnerCore(Owner, Property).AddCoercing(Owner, Property, Handler, Parameter,
				InvokeCallback, AddPosition);
		}

		public static void RemoveCoercing<TOwner>(this IBindableProperty Property, TOwner Owner,
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle,
			object Parameter = null, bool InvokeCallback = false) where TOwner : class, IPropertyOwner {
			Property.GetInnerCore(Owner, Property).RemoveCoercing(Owner, Property, Handler, CallbackHandle,
				Parameter, InvokeCallback);
		}

		public static void RemoveCoercing<TOwner>(this IBindableProperty Property, TOwner Owner,
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null,
			bool InvokeCallback = false) where TOwner : class, IPropertyOwner {
			Property.GetInnerCore(Owner, Property).RemoveCoercing(Owner, Property, Handler, Parameter,
				InvokeCallback);
		}

		public static int AddChanging<TOwner>(this IBindableProperty Property, TOwner Owner,
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null,
			bool InvokeCallback = false, CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner {
			return Property.GetInnerCore(Owner, Property).AddChanging(Owner, Property, Handler, Parameter, 
				InvokeCallback, AddPosition);
		}

		public static void RemoveChanging<TOwner>(this IBindableProperty Property, TOwner Owner, 
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, 
			object Parameter = null, bool InvokeCallback = true) where TOwner : class, IPropertyOwner {
			Property.GetInnerCore(Owner, Property).RemoveChanging(Owner, Property, Handler, CallbackHandle, 
				Parameter, InvokeCallback);
		}

		public static void RemoveChanging<TOwner>(this IBindableProperty Property, TOwner Owner,
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
			object Parameter = null, bool InvokeCallback = true) where TOwner : class, IPropertyOwner {
			Property.GetInnerCore(Owner, Property).RemoveChanging(Owner, Property, Handler, Parameter,
				InvokeCallback);
		}

		public static int AddChanged<TOwner>(this IBindableProperty Property, TOwner Owner, 
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null,
			bool InvokeCallback = true, CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner {
			return Property.GetInnerCore(Owner, Property).AddChanged(Owner, Property, Handler, Parameter, 
				InvokeCallback, AddPosition);
		}

		public static void RemoveChanged<TOwner>(this IBindableProperty Property, TOwner Owner, 
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle,
			object Parameter = null, bool InvokeCallback = false) where TOwner : class, IPropertyOwner {
			Property.GetInnerCore(Owner, Property).RemoveChanged(Owner, Property, Handler, CallbackHandle, 
				Parameter, InvokeCallback);
		}

		public static void RemoveChanged<TOwner>(this IBindableProperty Property, TOwner Owner,
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null,
			bool InvokeCallback = false) where TOwner : class, IPropertyOwner {
			Property.GetInnerCore(Owner, Property).RemoveChanged(Owner, Property, Handler, Parameter,
				InvokeCallback);
		}

		public static int AddReset<TOwner, TValue>(this BindableProperty<TValue> Property, TOwner Owner,
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, 
			CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner {
			// Forwards to the typed core, which completes pending reset and changing notifications
			// before adding.
			return Property.GetCore(Owner, Property).AddReset(Owner, Handler, Parameter, AddPosition);
		}

		public static void RemoveReset<TOwner, TValue>(this BindableProperty<TValue> Property, TOwner Owner,
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, 
			object Parameter = null) where TOwner : class, IPropertyOwner {
			Property.GetCore(Owner, Property).RemoveReset(Owner, Handler, CallbackHandle, Parameter);
		}

		public static void RemoveReset<TOwner, TValue>(this BindableProperty<TValue> Property, TOwner Owner,
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
			object Parameter = null) where TOwner : class, IPropertyOwner {
			Property.GetCore(Owner, Property).RemoveReset(Owner, Handler, Parameter);
		}

		public static int AddSet<TOwner, TValue>(this BindableProperty<TValue> Property, TOwner Owner, 
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null,
			CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner {
			// Forwards to the typed core, which may invoke the handler at once with AddListener
			// when the value is not the default.
			return Property.GetCore(Owner, Property).AddSet(Owner, Handler, Parameter, AddPosition);
		}

		public static void RemoveSet<TOwner, TValue>(this BindableProperty<TValue> Property, TOwner Owner, 
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, 
			object Parameter = null) where TOwner : class, IPropertyOwner {
			// The handle alone selects the entry to remove; Handler and Parameter are not used for
			// lookup.
			Property.GetCore(Owner, Property).RemoveSet(Owner, Handler, CallbackHandle, Parameter);
		}

		public static void RemoveSet<TOwner, TValue>(this BindableProperty<TValue> Property, TOwner Owner,
			BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
			object Parameter = null) where TOwner : class, IPropertyOwner {
			// Searches by handler and parameter, and does nothing when no match is found.
			Property.GetCore(Owner, Property).RemoveSet(Owner, Handler, Parameter);
		}
	}
}
