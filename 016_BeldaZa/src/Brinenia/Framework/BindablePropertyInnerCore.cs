using System;
using Brinenia.Framework.Android.Runtime;
using Brinenia.Framework.My.Foundation;

namespace Brinenia.Framework;

[Android.Runtime.Preserve(AllMembers = true)]
[My.Foundation.Preserve(AllMembers = true)]
internal struct BindablePropertyInnerCore
{
	//
	// Summary:
	//     All methods that can revert the new value to the old/default/coerced one are stored
	//     here
	public CallbackList CoercingHandlers;

	//
	// Summary:
	//     All methods to be executed while the new value is being set
	public CallbackList ChangingHandlers;

	//
	// Summary:
	//     All DependencyObject methods to be called when a new valid value has been set
	public CallbackList ChangedHandlers;

	//
	// Summary:
	//     All methods to be executed when value has been reset
	public CallbackList ResetHandlers;

	//
	// Summary:
	//     All methods to be executed when the value has been set for the first time (and
	//     when it will be triggered)
	public CallbackList SetHandlers;

	//
	// Summary:
	//     Methods to be executed when listener count will be changed
	public CallbackList ListenerCountCallbacks;

	//
	// Summary:
	//     Keeps the count of all listeners
	public int ListenerCount;

	//
	// Summary:
	//     Represents the status of the property
	public ValueStatus ValueStatus;

	//
	// Summary:
	//     Describes additional characteristics like read-only etc.
	public BindablePropertyFlags Flags;

	//
	// Summary:
	//     Add a coercing DependencyProperty change callback
	//
	// Parameters:
	//   Owner:
	//     The logical owner of the callback. Required to get the right logic to store
	//     it in.
	//
	//   Property:
	//     Passes the DependencyProperty to the callback (as well as the owning object)
	//     that was called as first parameter.
	//
	//   Handler:
	//     The event handler that will be called whenever the value is changing. Currently
	//     there is no Integer -> Single conversion.
	//
	//   Parameter:
	//     A parameter passed as the third parameter of the Handler.
	//
	//   InvokeCallback:
	//     Indicats whether the callback should be invoked right away or should be invoked
	//     with the value changing event (in the called order).
	//
	//   AddPosition:
	//     Allows to define whether the listener should appear first or last in the invocation
	//     list.
	public int AddCoercing<TOwner>(TOwner Owner, IBindableProperty Property, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, bool InvokeCallback = true, CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner
	{
		// This cast throws InvalidCastException if the owner's pool does not implement the generic
		// interface for TOwner.
		IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason> Pool = (IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)Owner.PropertyHandlerPool;
		// A nonzero CurrentCallbackHandle means a pass over the coercing list is pending. That
		// pass runs before the new handler is added, so the new handler joins the list only after
		// it.
		if (CoercingHandlers.CurrentCallbackHandle != 0)
		{
			((IBindableHandlerPool<IBindableProperty, PropertyHandlerCallReason>)Pool).Notify(ref CoercingHandlers, Property, PropertyHandlerCallReason.ValueChange);
		}
		// The count rises before the handler is stored and before the listener-count callbacks
		// run, so those callbacks already see the new total. With two listeners, adding a third
		// makes them see 3.
		ListenerCount++;
		// The returned handle identifies this entry for the handle-based RemoveCoercing. Zero is
		// used throughout as "no callback", so a caller should treat a zero result as nothing to
		// remove.
		int result = Pool.Add(ref CoercingHandlers, Handler, Parameter, AddPosition);
		if (InvokeCallback)
		{
			// The handler runs after it is stored, with reason AddListener rather than
			// ValueChange, so it can tell registration apart from a real value change.
			Handler(Owner, Property, Parameter, PropertyHandlerCallReason.AddListener);
		}
		// Resetting the cursor to the first handle starts the listener-count pass from the head of
		// the list. A first handle of zero means no listener-count callbacks are registered, so
		// nothing is notified.
		ListenerCountCallbacks.CurrentCallbackHandle = ListenerCountCallbacks.FirstCallbackHandle;
		if (ListenerCountCallbacks.CurrentCallbackHandle != 0)
		{
			((IBindableHandlerPool<IBindableProperty, PropertyHandlerCallReason>)Pool).Notify(ref ListenerCountCallbacks, Property, PropertyHandlerCallReason.ValueChange);
		}
		return result;
	}

	//
	// Summary:
	//     Find and remove a coercing callback from the property. This way the handler
	//     can be removed without knowing the callback handle
	//
	// Parameters:
	//   Owner:
	//     The logical property owner that wants to remove its callback from the property.
	//
	//   Property:
	//     The property it needs to be removed from
	//
	//   Handler:
	//     The Callback that should be removed
	//
	//   Parameter:
	//     The parameter that can be bound with the handler (is required when removing
	//     the handler as well)
	//
	//   InvokeCallback:
	//     Indicats whether the callback should be called right before removing the handler.
	public void RemoveCoercing<TOwner>(TOwner Owner, IBindableProperty Property, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, bool InvokeCallback = false) where TOwner : class, IPropertyOwner
	{
		int CallbackHandle = ((IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)Owner.PropertyHandlerPool).FindCallback(ref CoercingHandlers, Handler, Parameter);
		// FindCallback returns zero when no entry matches both Handler and Parameter. In that case
		// nothing is removed and the count is left alone. The same handler bound to a different
		// Parameter is a different entry.
		if (CallbackHandle != 0)
		{
			RemoveCoercing(Owner, Property, Handler, CallbackHandle, Parameter, InvokeCallback);
		}
	}

	/// <summary>
	/// Only the handle is passed on; Handler and Parameter play no part in the removal.
	/// </summary>
	public void RemoveCoercing<TOwner>(TOwner Owner, IBindableProperty Property, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, object Parameter = null, bool InvokeCallback = false) where TOwner : class, IPropertyOwner
	{
		RemoveCoercing(Owner, Property, CallbackHandle, InvokeCallback);
	}

	public void RemoveCoercing<TOwner>(TOwner Owner, IBindableProperty Property, int CallbackHandle, bool InvokeCallback = false) where TOwner : class, IPropertyOwner
	{
		IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason> Pool = (IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)Owner.PropertyHandlerPool;
		// A zero handle is ignored, so ListenerCount moves only when an entry is actually removed.
		if (CallbackHandle != 0)
		{
			Owner.PropertyHandlerPool.Remove(ref CoercingHandlers, CallbackHandle, InvokeCallback, Property);
			// The count drops after the entry is gone, so listener-count callbacks see the reduced
			// total. With three listeners, they see 2.
			ListenerCount--;
			ListenerCountCallbacks.CurrentCallbackHandle = ListenerCountCallbacks.FirstCallbackHandle;
			if (ListenerCountCallbacks.CurrentCallbackHandle != 0)
			{
				((IBindableHandlerPool<IBindableProperty, PropertyHandlerCallReason>)Pool).Notify(ref ListenerCountCallbacks, Property, PropertyHandlerCallReason.ValueChange);
			}
		}
	}

	//
	// Summary:
	//     Add a value change DependencyProperty changing callback
	//
	// Parameters:
	//   Owner:
	//     The logical owner of the callback. Required to get the right logic to store
	//     it in.
	//
	//   Property:
	//     Passes the DependencyProperty to the callback (as well as the owning object)
	//     that was called as first parameter.
	//
	//   Handler:
	//     The event handler that will be called whenever the value is changing. Currently
	//     there is no Integer -> Single conversion.
	//
	//   Parameter:
	//     A parameter passed as the third parameter of the Handler.
	//
	//   InvokeCallback:
	//     Indicats whether the callback should be invoked right away or should be invoked
	//     with the value changing event (in the called order).
	//
	//   AddPosition:
	//     Allows to define whether the listener should appear first or last in the invocation
	//     list.
	public int AddChanging<TOwner>(TOwner Owner, IBindableProperty Property, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, bool InvokeCallback = false, CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner
	{
		// AddChanging flushes two lists, first the reset list and then the changing list, before
		// it registers the new handler.
		IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason> Pool = (IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)Owner.PropertyHandlerPool;
		if (ResetHandlers.CurrentCallbackHandle != 0)
		{
			((IBindableHandlerPool<IBindableProperty, PropertyHandlerCallReason>)Pool).Notify(ref ResetHandlers, Property, PropertyHandlerCallReason.ValueChange);
		}
		if (ChangingHandlers.CurrentCallbackHandle != 0)
		{
			((IBindableHandlerPool<IBindableProperty, PropertyHandlerCallReason>)Pool).Notify(ref ChangingHandlers, Property, PropertyHandlerCallReason.ValueChange);
		}
		ListenerCount++;
		int result = Pool.Add(ref ChangingHandlers, Handler, Parameter, AddPosition);
		// Unlike AddCoercing and AddChanged, this defaults to not invoking the handler on add.
		// RemoveChanging, however, defaults to invoking it on removal.
		if (InvokeCallback)
		{
			Handler(Owner, Property, Parameter, PropertyHandlerCallReason.AddListener);
		}
		ListenerCountCallbacks.CurrentCallbackHandle = ListenerCountCallbacks.FirstCallbackHandle;
		if (ListenerCountCallbacks.CurrentCallbackHandle != 0)
		{
			((IBindableHandlerPool<IBindableProperty, PropertyHandlerCallReason>)Pool).Notify(ref ListenerCountCallbacks, Property, PropertyHandlerCallReason.ValueChange);
		}
		return result;
	}

	//
	// Summary:
	//     Find and remove a value change callback from the property. This way the handler
	//     can be removed without knowing the callback handle
	//
	// Parameters:
	//   Owner:
	//     The logical property owner that wants to remove its callback from the property.
	//
	//   Property:
	//     The property it needs to be removed from
	//
	//   Handler:
	//     The Callback that should be removed
	//
	//   Parameter:
	//     The parameter that can be bound with the handler (is required when removing
	//     the handler as well)
	//
	//   InvokeCallback:
	//     Indicats whether the callback should be called right before removing the handler.
	public void RemoveChanging<TOwner>(TOwner Owner, IBindableProperty Property, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, bool InvokeCallback = true) where TOwner : class, IPropertyOwner
	{
		int CallbackHandle = ((IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)Owner.PropertyHandlerPool).FindCallback(ref ChangingHandlers, Handler, Parameter);
		if (CallbackHandle != 0)
		{
			RemoveChanging(Owner, Property, Handler, CallbackHandle, Parameter, InvokeCallback);
		}
	}

	public void RemoveChanging<TOwner>(TOwner Owner, IBindableProperty Property, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, object Parameter = null, bool InvokeCallback = true) where TOwner : class, IPropertyOwner
	{
		RemoveChanging(Owner, Property, CallbackHandle, InvokeCallback);
	}

	public void RemoveChanging<TOwner>(TOwner Owner, IBindableProperty Property, int CallbackHandle, bool InvokeCallback = true) where TOwner : class, IPropertyOwner
	{
		IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason> Pool = (IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)Owner.PropertyHandlerPool;
		if (CallbackHandle != 0)
		{
			// With the default InvokeCallback of true, the pool is asked to call the handler as
			// part of removing it.
			Owner.PropertyHandlerPool.Remove(ref ChangingHandlers, CallbackHandle, InvokeCallback, Property);
			ListenerCount--;
			ListenerCountCallbacks.CurrentCallbackHandle = ListenerCountCallbacks.FirstCallbackHandle;
			if (ListenerCountCallbacks.CurrentCallbackHandle != 0)
			{
				((IBindableHandlerPool<IBindableProperty, PropertyHandlerCallReason>)Pool).Notify(ref ListenerCountCallbacks, Property, PropertyHandlerCallReason.ValueChange);
			}
		}
	}

	//
	// Summary:
	//     Add a value changed DependencyProperty callback
	//
	// Parameters:
	//   Owner:
	//     The logical owner of the callback. Required to get the right logic to store
	//     it in.
	//
	//   Property:
	//     Passes the DependencyProperty to the callback (as well as the owning object)
	//     that was called as first parameter.
	//
	//   Handler:
	//     The event handler that will be called whenever the value has changed. Currently
	//     there is no Integer -> Single conversion.
	//
	//   Parameter:
	//     A parameter passed as the third parameter of the Handler.
	//
	//   InvokeCallback:
	//     Indicats whether the callback should be invoked right away or should be invoked
	//     with the value changed event (in the called order).
	//
	//   AddPosition:
	//     Allows to define whether the listener should appear first or last in the invocation
	//     list.
	public int AddChanged<TOwner>(TOwner Owner, IBindableProperty Property, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, bool InvokeCallback = true, CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner
	{
		IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason> Pool = (IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)Owner.PropertyHandlerPool;
		// A pending pass over the changed list runs first, then one over the set list, and only
		// then is the new changed handler added.
		if (ChangedHandlers.CurrentCallbackHandle != 0)
		{
			((IBindableHandlerPool<IBindableProperty, PropertyHandlerCallReason>)Pool).Notify(ref ChangedHandlers, Property, PropertyHandlerCallReason.ValueChange);
		}
		if (SetHandlers.CurrentCallbackHandle != 0)
		{
			((IBindableHandlerPool<IBindableProperty, PropertyHandlerCallReason>)Pool).Notify(ref SetHandlers, Property, PropertyHandlerCallReason.ValueChange);
		}
		// The same count covers coercing, changing and changed handlers, so it is the total across
		// all three lists.
		ListenerCount++;
		int result = Pool.Add(ref ChangedHandlers, Handler, Parameter, AddPosition);
		if (InvokeCallback)
		{
			Handler(Owner, Property, Parameter, PropertyHandlerCallReason.AddListener);
		}
		ListenerCountCallbacks.CurrentCallbackHandle = ListenerCountCallbacks.FirstCallbackHandle;
		if (ListenerCountCallbacks.CurrentCallbackHandle != 0)
		{
			((IBindableHandlerPool<IBindableProperty, PropertyHandlerCallReason>)Pool).Notify(ref ListenerCountCallbacks, Property, PropertyHandlerCallReason.ValueChange);
		}
		return result;
	}

	//
	// Summary:
	//     Find and remove a value changed DependencyProperty callback
	//
	// Parameters:
	//   Owner:
	//     The owning instance of the callback which should be removed
	//
	//   Property:
	//     The property the callback needs to be removed from
	//
	//   Handler:
	//     The Callback that should be removed
	//
	//   Parameter:
	//     The third parameter of the Handler.
	//
	//   InvokeCallback:
	//     Indicats whether the callback should be called right before removing the handler.
	public void RemoveChanged<TOwner>(TOwner Owner, IBindableProperty Property, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, bool InvokeCallback = false) where TOwner : class, IPropertyOwner
	{
		// Matching needs the same Parameter that was given when the handler was added.
		int CallbackHandle = ((IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)Owner.PropertyHandlerPool).FindCallback(ref ChangedHandlers, Handler, Parameter);
		if (CallbackHandle != 0)
		{
			RemoveChanged(Owner, Property, Handler, CallbackHandle, Parameter, InvokeCallback);
		}
	}

	public void RemoveChanged<TOwner>(TOwner Owner, IBindableProperty Property, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, int CallbackHandle, object Parameter = null, bool InvokeCallback = false) where TOwner : class, IPropertyOwner
	{
		RemoveChanged(Owner, Property, CallbackHandle, InvokeCallback);
	}

	public void RemoveChanged<TOwner>(TOwner Owner, IBindableProperty Property, int CallbackHandle, bool InvokeCallback = false) where TOwner : class, IPropertyOwner
	{
		IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason> Pool = (IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)Owner.PropertyHandlerPool;
		if (CallbackHandle != 0)
		{
			// The count here is only correct if this handle was created by AddChanged, because
			// that is what raised it.
			Owner.PropertyHandlerPool.Remove(ref ChangedHandlers, CallbackHandle, InvokeCallback, Property);
			ListenerCount--;
			ListenerCountCallbacks.CurrentCallbackHandle = ListenerCountCallbacks.FirstCallbackHandle;
			if (ListenerCountCallbacks.CurrentCallbackHandle != 0)
			{
				((IBindableHandlerPool<IBindableProperty, PropertyHandlerCallReason>)Pool).Notify(ref ListenerCountCallbacks, Property, PropertyHandlerCallReason.ValueChange);
			}
		}
	}

	//
	// Summary:
	//     Add a listener count changed callback
	//
	// Parameters:
	//   Owner:
	//     The logical owner of the callback. Required to get the right logic to store
	//     it in.
	//
	//   Property:
	//     Passes the DependencyProperty to the callback (as well as the owning object)
	//     that was called as first parameter.
	//
	//   Handler:
	//     The event handler that will be called whenever the listener count is changing.
	//     Currently there is no Integer -> Single conversion.
	//
	//   Parameter:
	//     A parameter passed as the third parameter of the Handler.
	//
	//   InvokeCallback:
	//     Indicats whether the callback should be invoked right away or should be invoked
	//     with the value listener count change event (in the called order).
	//
	//   AddPosition:
	//     Allows to define whether the listener should appear first or last in the invocation
	//     list.
	public int AddListenerCountChanged<TOwner>(TOwner Owner, IBindableProperty Property, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, bool InvokeCallback = true, CallbackAddPosition AddPosition = CallbackAddPosition.Last) where TOwner : class, IPropertyOwner
	{
		// Listener-count callbacks are stored without touching ListenerCount and without notifying
		// the listener-count list, so they do not count themselves as listeners.
		int result = ((IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)Owner.PropertyHandlerPool).Add(ref ListenerCountCallbacks, Handler, Parameter, AddPosition);
		if (InvokeCallback)
		{
			// The handler runs right away with reason AddListener, so it can read the current
			// ListenerCount.
			Handler(Owner, Property, Parameter, PropertyHandlerCallReason.AddListener);
		}
		return result;
	}

	public void RemoveListenerCountChanged<TOwner>(TOwner Owner, IBindableProperty Property, int CallbackHandle, bool InvokeCallback = false) where TOwner : class, IPropertyOwner
	{
		_ = (IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)Owner.PropertyHandlerPool;
		// This removes the entry from the listener-count list only, and ListenerCount is not
		// changed.
		Owner.PropertyHandlerPool.Remove(ref ListenerCountCallbacks, CallbackHandle, InvokeCallback, Property);
	}

	//
	// Summary:
	//     Find and remove a listener count changed handler. This way the handler can be
	//     removed without knowing the callback handle
	//
	// Parameters:
	//   Owner:
	//     The owning instance of the callback which should be removed
	//
	//   Property:
	//     The proeperty that holds the callback
	//
	//   Handler:
	//     The Callback that should be removed
	//
	//   Parameter:
	//     The parameter that has been bound with the handler
	//
	//   InvokeCallback:
	//     Indicats whether the callback should be invoked right before removeing the
	//     callback or not
	public void RemoveListenerCountChanged<TOwner>(TOwner Owner, IBindableProperty Property, BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter = null, bool InvokeCallback = false) where TOwner : class, IPropertyOwner
	{
		// A zero result means no callback matched both Handler and Parameter, and the call does
		// nothing.
		int CallbackHandle = ((IBindableHandlerPoolT<TOwner, IBindableProperty, PropertyHandlerCallReason>)Owner.PropertyHandlerPool).FindCallback(ref ListenerCountCallbacks, Handler, Parameter);
		if (CallbackHandle != 0)
		{
			RemoveListenerCountChanged(Owner, Property, CallbackHandle, InvokeCallback);
		}
	}
}
