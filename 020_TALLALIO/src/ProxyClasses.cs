/*
 * Small interop helpers: a DispatcherTimer wrapper that exposes Tick as EventHandler<object> and
 * hooks the real timer only while it has listeners, holders for an RPC handle pointer and for
 * ulong tags, and a context that forwards RPC handle changes to a weakly held handler. Tick
 * subscriptions go into the private _Tick handler list, and ticks from the real timer reach that
 * list through OnTick.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Security;
using System.Windows.Threading;
using System.Windows;

namespace TALLALIO
{
	internal sealed class DispatcherTimerCallbackInfo
	{
		internal DispatcherTimerCallbackInfo(EventHandler<object> callback, EventRegistrationToken targetTickToken)
		{
			this.callback = callback;
			this.targetTickToken = targetTickToken;
		}

		internal EventHandler<object> callback;

		internal EventRegistrationToken targetTickToken;
	}

	internal sealed class DispatcherTimerProxy : IDispatcherTimerProxy
	{
		public DispatcherTimerProxy()
		{
			this.listenerCount = 0;
			this.dispatcherTimer = new DispatcherTimer();
		}

		public TimeSpan Interval
		{
			set
			{
				this.dispatcherTimer.Interval = value;
			}
			get
			{
				return this.dispatcherTimer.Interval;
			}
		}

		public void Start()
		{
			this.dispatcherTimer.Start();
		}

		public void Stop()
		{
			this.dispatcherTimer.Stop();
		}

		/// <summary>
		/// Counts subscriptions so that the real timer is hooked once. For example, adding A (0 to
		/// 1) attaches OnTick, adding B (1 to 2) does not, removing A (2 to 1) keeps it attached,
		/// and removing B (1 to 0) detaches it.
		/// </summary>
		public event EventHandler<object> Tick
		{
			add
			{
				this._Tick += value;
				int oldCount = this.listenerCount;
				this.listenerCount = oldCount + 1;
				if (oldCount == 0)
				{
					this.dispatcherTimer.Tick += this.OnTick;
				}
			}
			remove
			{
				this._Tick -= value;
				int newCount = this.listenerCount - 1;
				this.listenerCount = newCount;
				if (newCount == 0)
				{
					this.dispatcherTimer.Tick -= this.OnTick;
				}
			}
		}

		private event EventHandler<object> _Tick
		{
			// Synchronized locks on the instance, so concurrent adds and removes cannot lose a
			// Combine or Remove.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.tickHandler = (EventHandler<object>)Delegate.Combine(this.tickHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.tickHandler = (EventHandler<object>)Delegate.Remove(this.tickHandler, value);
			}
		}

		[SpecialName]
		private void raise__Tick(object sender, object args)
		{
			EventHandler<object> eventHandler = this.tickHandler;
			if (eventHandler != null)
			{
				eventHandler(sender, args);
			}
		}

		private void OnTick(object sender, EventArgs args)
		{
			// The list is copied to a local before the null check, so a removal between the check
			// and the call cannot leave a null delegate to invoke; the EventArgs is passed on as
			// object.
			EventHandler<object> eventHandler = this.tickHandler;
			if (eventHandler != null)
			{
				eventHandler(sender, args);
			}
		}

		private int listenerCount;

		private DispatcherTimer dispatcherTimer;

		private EventHandler<object> tickHandler;

		private EventRegistrationToken TickToken;
	}

	public sealed class CRPCHandleWrapper
	{
		internal unsafe CRPCHandleWrapper(void* RPCHandle)
		{
			this.RPCHandle = RPCHandle;
		}

		/// <summary>
		/// A native pointer carried as a managed object so that it can travel as an event argument.
		/// </summary>
		internal unsafe void* RPCHandle;
	}

	internal class CRPCHandleChangedCtx 
	{
		internal unsafe void InvokeRPCHandleChanged(SEAPOCOMAPIRPC* irpc, void* RPCHandle)
		{
			IRPCHandleChangedHandler irpcHandleChangedHandler = null;
			// The handler is held weakly, so this context does not keep it alive; once the handler
			// has been collected, the notification is dropped without error.
			if (this.handler.TryGetTarget(out irpcHandleChangedHandler))
			{
				irpcHandleChangedHandler.RaseRPCHandleChanged(irpcHandleChangedHandler, new CRPCHandleWrapper(RPCHandle));
			}
		}

		internal CRPCHandleChangedCtx(IRPCHandleChangedHandler handler)
		{
			this.handler = new WeakReference<IRPCHandleChangedHandler>(handler);
		}

		internal readonly WeakReference<IRPCHandleChangedHandler> handler;
	}

	internal class NamespaceDoc
	{
	}

	public sealed class EndpointIDsTag
	{
		public EndpointIDsTag()
		{
			this.Tag = 0UL;
		}

		public ulong Value
		{
			get
			{
				return this.Tag;
			}
		}

		public ulong Tag;
	}

	public sealed class ProfileNamesTag
	{
		public ProfileNamesTag()
		{
			this.Tag = 0UL;
		}

		public ulong Value
		{
			get
			{
				return this.Tag;
			}
		}

		public ulong Tag;
	}
}
