/*
 * Provides several small building blocks: a plain device state record, an idle-tick source, two
 * value-holding property classes, a UI-thread dispatcher adapter, and handler objects that carry
 * an endpoint together with its change data. IdleProvider runs a dispatcher timer only while Idle
 * has subscribers and raises Idle on every tick. Each property class keeps a staged NewValue and a
 * committed Value, and commits through a fixed set-new, before-apply, apply sequence. The
 * dispatcher adapter and the handler classes turn a stored delegate, or a stored endpoint and
 * payload, into a parameterless method that can be invoked later.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using System.Windows;
using System.Threading.Tasks;

namespace TALLALIO
{
/// <summary>
/// Pairs a state identifier with an arbitrary payload and an int hr value; only code in this
/// assembly can construct it, but any caller can overwrite its properties.
/// </summary>
public sealed class DeviceState
{
	private DeviceStateId _id;

	private object _data;

	private int _hr;

	public DeviceStateId id
	{
		get
		{
			return this._id;
		}
		set
		{
			this._id = value;
		}
	}

	public object data
	{
		get
		{
			return this._data;
		}
		set
		{
			this._data = value;
		}
	}

	public int hr
	{
		get
		{
			return this._hr;
		}
		set
		{
			this._hr = value;
		}
	}

	internal DeviceState(DeviceStateId id, object data, int hr)
	{
		this._id = id;
		this._data = data;
		this._hr = hr;
	}
}
}
namespace TALLALIO
{
/// <summary>
/// Raises Idle on each timer tick, and keeps the timer running only while at least one handler is
/// attached.
/// </summary>
public sealed class IdleProvider : IIdleProvider
{
	private DispatcherTimerProxy timerProxy;

	private int listenerCount;

	private event OnIdle _Idle;

	public event OnIdle Idle
	{
		add
		{
			this._Idle += value;
			// The count is read before it is incremented, so only the first subscription starts
			// the timer; with two subscriptions the first starts it and the second changes only
			// the count.
			int oldCount = this.listenerCount;
			this.listenerCount = oldCount + 1;
			if (oldCount == 0)
			{
				this.timerProxy.Start();
			}
		}
		remove
		{
			this._Idle -= value;
			// The timer stops only when the count drops to exactly zero, for example after two
			// adds followed by two removes.
			int newCount = this.listenerCount - 1;
			this.listenerCount = newCount;
			if (newCount == 0)
			{
				this.timerProxy.Stop();
			}
		}
	}

	public IdleProvider(TimeSpan Interval)
	{
		this.Initialize(Interval);
	}

	public IdleProvider()
	{
		// A 20 ms interval gives at most about 50 Idle ticks per second.
		TimeSpan interval = default(TimeSpan);
		interval = TimeSpan.FromMilliseconds(20.0);
		this.Initialize(interval);
	}

	/// <summary>
	/// Tick is wired up here, but the timer is not started; it starts only when the first Idle
	/// handler is added.
	/// </summary>
	private void Initialize(TimeSpan Interval)
	{
		this.listenerCount = 0;
		DispatcherTimerProxy dispatcherTimerProxy = new DispatcherTimerProxy();
		this.timerProxy = dispatcherTimerProxy;
		dispatcherTimerProxy.Interval = Interval;
		this.timerProxy.Tick += this.OnTick;
	}

	private void OnTick(object sender, object args)
	{
		// The delegate is copied to a local so that a handler removed between the null check and
		// the call cannot null out the invocation.
		OnIdle onIdle = this._Idle;
		if (onIdle != null)
		{
			onIdle();
		}
	}
}
}
namespace TALLALIO
{
internal partial class DateTimeProperty : INotifyingProperty, IDisposable
{
	private enum ValueStatus
	{
		Coerce,
		Coercing,
		_Coercing,
		LockValue,
		NotifyChanged
	}

	private ValueStatus valueStatus;

	private ViewModel _Owner;

	private string _Name;

	private DateTime _NewValue;

	private DateTime _Value;

	private DateTime _DefaultValue;

	internal readonly CallbackHandle _ValueCoercing;

	internal readonly CallbackHandle _ValueChanging;

	internal readonly CallbackHandle _ValueChanged;

	object INotifyingProperty.Owner
	{
		get
		{
			return this._Owner;
		}
	}

	internal ViewModel Owner
	{
		get
		{
			return this._Owner;
		}
	}

	string INotifyingProperty.Name
	{
		get
		{
			return this._Name;
		}
	}

	internal string Name
	{
		get
		{
			return this._Name;
		}
	}

	object INotifyingProperty.NewValue
	{
		get
		{
			return this._NewValue;
		}
		// Unboxing throws InvalidCastException if the object is not a DateTime, and
		// NullReferenceException if it is null.
		set
		{
			this._NewValue = (DateTime)value;
		}
	}

	internal DateTime NewValue
	{
		get
		{
			return this._NewValue;
		}
		set
		{
			this._NewValue = value;
		}
	}

	object INotifyingProperty.Value
	{
		get
		{
			return this._Value;
		}
		set
		{
			// This setter writes the field directly and skips the staged commit sequence that the
			// typed Value setter and SetValue run.
			this._Value = (DateTime)value;
		}
	}

	internal DateTime Value
	{
		get
		{
			return this._Value;
		}
		set
		{
			// The order matters: the value is staged into NewValue first, then the before-apply
			// step runs, and only then is it applied as the committed value.
			this._SetNewValue(value);
			this._BeforeApplyNewValue();
			this._ApplyNewValue();
		}
	}

	object INotifyingProperty.DefaultValue
	{
		get
		{
			return this._DefaultValue;
		}
	}

	internal DateTime DefaultValue
	{
		get
		{
			return this._DefaultValue;
		}
	}

	bool INotifyingProperty.IsReferenceType
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			// DateTime is a value type, so every read through the object-typed members boxes a
			// copy.
			return false;
		}
	}

	/// <summary>
	/// Adapts a handler stored as an object into a call with a null first argument; the static
	/// delegate field below holds one shared instance of this method.
	/// </summary>
	private static void _ProxyCallback(object _Handler, CallReason callReason)
	{
		((PropertyHandler)_Handler)(null, callReason);
	}

	private static PropertyHandler __ProxyCallback = _ProxyCallback;

	public virtual void SetValue(object Value)
	{
		this._SetNewValue((DateTime)Value);
		this._BeforeApplyNewValue();
		this._ApplyNewValue();
	}

	/// <summary>
	/// Only stages the value and returns 0, so a caller can run BeforeApplyNewValue and
	/// ApplyNewValue later as separate steps.
	/// </summary>
	public virtual int SetNewValue(object Value)
	{
		this._SetNewValue((DateTime)Value);
		return 0;
	}

	public virtual void BeforeApplyNewValue()
	{
		this._BeforeApplyNewValue();
	}

	public virtual void ApplyNewValue()
	{
		this._ApplyNewValue();
	}

	public void NoOp()
	{
	}

	/// <summary>
	/// The handles are disposed in the order Changed, Changing, Coercing; the nested finally blocks
	/// still dispose the later handles if an earlier Dispose throws.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				this._ValueChanged.Dispose();
			}
			finally
			{
				try
				{
					this._ValueChanging.Dispose();
				}
				finally
				{
					this._ValueCoercing.Dispose();
				}
			}
		}
	}

	public void Dispose()
	{
		this.Dispose(true);
		// Finalization is suppressed because explicit disposal has already released the handles.
		GC.SuppressFinalize(this);
	}
}
internal partial class BrowserInfoProperty : INotifyingProperty, IDisposable
{
	private enum ValueStatus
	{
		Coerce,
		Coercing,
		_Coercing,
		LockValue,
		NotifyChanged
	}

	private ValueStatus valueStatus;

	private ViewModel _Owner;

	private string _Name;

	private BROWSER_INFO _NewValue;

	private BROWSER_INFO _Value;

	private BROWSER_INFO _DefaultValue;

	internal readonly CallbackHandle _ValueCoercing;

	internal readonly CallbackHandle _ValueChanging;

	internal readonly CallbackHandle _ValueChanged;

	object INotifyingProperty.Owner
	{
		get
		{
			return this._Owner;
		}
	}

	internal ViewModel Owner
	{
		get
		{
			return this._Owner;
		}
	}

	string INotifyingProperty.Name
	{
		get
		{
			return this._Name;
		}
	}

	internal string Name
	{
		get
		{
			return this._Name;
		}
	}

	object INotifyingProperty.NewValue
	{
		get
		{
			return this._NewValue;
		}
		set
		{
			this._NewValue = (BROWSER_INFO)value;
		}
	}

	internal BROWSER_INFO NewValue
	{
		get
		{
			return this._NewValue;
		}
		set
		{
			this._NewValue = value;
		}
	}

	object INotifyingProperty.Value
	{
		get
		{
			return this._Value;
		}
		set
		{
			this._Value = (BROWSER_INFO)value;
		}
	}

	internal BROWSER_INFO Value
	{
		get
		{
			return this._Value;
		}
		set
		{
			this._SetNewValue(value);
			this._BeforeApplyNewValue();
			this._ApplyNewValue();
		}
	}

	object INotifyingProperty.DefaultValue
	{
		get
		{
			return this._DefaultValue;
		}
	}

	internal BROWSER_INFO DefaultValue
	{
		get
		{
			return this._DefaultValue;
		}
	}

	bool INotifyingProperty.IsReferenceType
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return true;
		}
	}

	private static void _ProxyCallback(object _Handler, CallReason callReason)
	{
		((PropertyHandler)_Handler)(null, callReason);
	}

	private static PropertyHandler __ProxyCallback = _ProxyCallback;

	public virtual void SetValue(object Value)
	{
		this._SetNewValue((BROWSER_INFO)Value);
		this._BeforeApplyNewValue();
		this._ApplyNewValue();
	}

	public virtual int SetNewValue(object Value)
	{
		this._SetNewValue((BROWSER_INFO)Value);
		return 0;
	}

	public virtual void BeforeApplyNewValue()
	{
		this._BeforeApplyNewValue();
	}

	public virtual void ApplyNewValue()
	{
		this._ApplyNewValue();
	}

	public void NoOp()
	{
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				this._ValueChanged.Dispose();
			}
			finally
			{
				try
				{
					this._ValueChanging.Dispose();
				}
				finally
				{
					this._ValueCoercing.Dispose();
				}
			}
		}
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Each wrapper forwards to a three-argument overload with a fixed flag: false for
	/// Changing_Add, true for Changing_Remove, true for Changed_Add and false for Changed_Remove.
	/// </summary>
	internal unsafe void Changing_Add(PropertyCallback* callback, ref long token)
	{
		this.Changing_Add(callback, ref token, false);
	}

	internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token)
	{
		this.Changing_Remove(callback, ref token, true);
	}

	internal unsafe void Changed_Add(PropertyCallback* callback, ref long token)
	{
		this.Changed_Add(callback, ref token, true);
	}

	internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token)
	{
		this.Changed_Remove(callback, ref token, false);
	}
}
}
namespace TALLALIO
{
/// <summary>
/// Dispatcher.CurrentDispatcher belongs to the thread that constructs this object, so handlers run
/// on whichever thread created it.
/// </summary>
internal sealed class UIThreadDispatcherProxy : IUIThreadDispatcher
{
	private System.Windows.Threading.Dispatcher dispatcher;

	public UIThreadDispatcherProxy()
	{
		this.dispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;
	}

	public Task RunAsync(UIThreadDispatcherPriority priority, UIThreadDispatcherHandler handler)
	{
		// The handler is wrapped in an object so its instance method can serve as the Action
		// delegate the dispatcher expects.
		// The requested priority is ignored; every call is queued at Normal priority.
		return this.dispatcher.InvokeAsync(new Action(new _UIThreadDispatcherHandler(handler).Handler), System.Windows.Threading.DispatcherPriority.Normal).Task;
	}
}
}

/// <summary>
/// Binds an endpoint to a batch of configuration changes so they can be delivered later through a
/// parameterless method; the endpoint is passed as both the target and the first argument.
/// </summary>
internal class CConfigChangesHandler
{
	internal TALLALIO.SEAPOENDPOINT ep;

	internal TALLALIO.SEAPOENDPOINT_CONFIG_CHANGE[] ConfigChanges;

	internal void OnConfigChanges()
	{
		TALLALIO.SEAPOENDPOINT endpoint = this.ep;
		endpoint.OnConfigChanged(endpoint, this.ConfigChanges);
	}
}

/// <summary>
/// Works like the configuration handler, but carries a single state change instead of an array.
/// </summary>
internal class CStateChangesHandler
{
	internal TALLALIO.SEAPOENDPOINT ep;

	internal TALLALIO.SEAPOENDPOINT_STATE_CHANGE StateChange;

	internal void OnStateChanges()
	{
		TALLALIO.SEAPOENDPOINT endpoint = this.ep;
		endpoint.OnStateChanged(endpoint, this.StateChange);
	}
}

/// <summary>
/// Works like the configuration handler, but carries parameter changes.
/// </summary>
internal class CParamChangesHandler
{
	internal TALLALIO.SEAPOENDPOINT ep;

	internal TALLALIO.SEAPOENDPOINT_PARAM_CHANGE[] ParamChanges;

	internal void OnParamChanges()
	{
		TALLALIO.SEAPOENDPOINT endpoint = this.ep;
		endpoint.OnParamChanged(endpoint, this.ParamChanges);
	}
}

/// <summary>
/// Holds a dispatcher handler so that its parameterless Handler method can be wrapped as an Action.
/// </summary>
internal class _UIThreadDispatcherHandler
{
	private TALLALIO.UIThreadDispatcherHandler handler;

	public _UIThreadDispatcherHandler(TALLALIO.UIThreadDispatcherHandler handler)
	{
		this.handler = handler;
	}

	public void Handler()
	{
		this.handler();
	}
}
