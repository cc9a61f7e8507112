/*
 * Holds per-run state for an asynchronous command on a host: collected errors and warnings, a
 * cancellation source, and an event marking whether the run is inside a lock. Constructing a
 * context finds the previous context stored in a host property named ContextName, cancels it if
 * still running, then registers itself and calls the host's OnCommandBegin. Work takes a lock from
 * GetLock around its body, reports through OutputError, OutputWarning and OutputStatus, and
 * finishes with OnCompleted, each of which notifies the host.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace Brinenia.Framework
{
	/// <summary>
	/// This class stores the state for an asynchronous command and also provides locking through disposable objects
	/// </summary>
	[DebuggerDisplay("{" + nameof(ContextName) + "}")]
	internal class AsyncCommandContext<THost, TContext, TError, TWarning, TStatus> where THost : class, IAsyncCommandHost<THost, TContext, TError, TWarning, TStatus> where TContext : AsyncCommandContext<THost, TContext, TError, TWarning, TStatus> where TStatus : class
	{
		/// <summary>
		/// Starts signaled, so a context that never took a lock counts as exited; OnEnter resets it
		/// and OnExit sets it again.
		/// </summary>
		private ManualResetEvent _Exited = new ManualResetEvent(true);
		protected CancellationTokenSource CancellationTokenSource;
		public bool FailedToCancel = false;
		public readonly List<TError> Errors;
		public readonly List<TWarning> Warnings;
		public string ContextName { get; private set; }
		public string Description { get; private set; }
		public CancellationToken CancelToken { get { return this.CancellationTokenSource.Token; } }
		public bool IsCancellationRequested { get { return this.CancellationTokenSource.Token.IsCancellationRequested; } }
		public WaitHandle Exited { get { return _Exited; } }

		protected THost CommandHost;
		protected readonly IBindableProperty ContextProperty;

		public AsyncCommandContext(THost CommandHost, string ContextName, string Description = null, bool ClearErrors = true, bool ClearWarnings = true)
		{
			this.CommandHost = CommandHost;
			this.ContextName = ContextName;
			this.Description = Description;
			this.ContextProperty = CommandHost.AttachProperty(ContextName, BindablePropertyFlags.XmlIgnore);
			this.Errors = new List<TError>();
			this.Warnings = new List<TWarning>();
			this.CancellationTokenSource = new CancellationTokenSource();
			var ExistingCommandExecutor = this.GetContextValue();

			if (ExistingCommandExecutor != null)
			{
				// Only a predecessor that is neither cancelled nor exited needs Cancel; if its
				// OnCanceled returns false, this context sets FailedToCancel and returns without
				// registering itself or notifying the host.
				if (!ExistingCommandExecutor.IsCancellationRequested && !ExistingCommandExecutor._Exited.WaitOne(0))
				{
					if (!ExistingCommandExecutor.Cancel())
					{
						FailedToCancel = true;
						return;
					}
				}
				// Reached in every other case, so the predecessor's token ends up cancelled even
				// when it had already exited.
				ExistingCommandExecutor.CancellationTokenSource.Cancel();
			}

			// Replaces the predecessor in the host property, so the next context with the same
			// name finds this one.
			this.SetContextValue((TContext)this);

			this.CommandHost.OnCommandBegin((TContext)this, ClearErrors, ClearWarnings);
		}

		public bool Cancel()
		{
			this.CancellationTokenSource.Cancel();
			return this.OnCanceled();
		}

		public virtual bool OnCanceled()
		{
			return true;
		}

		public virtual void OnEnter()
		{
			_Exited.Reset();
		}

		public virtual void OnExit()
		{
			_Exited.Set();
		}

		/// <summary>
		/// Disposing the returned lock calls OnExit; until then Exited stays reset.
		/// </summary>
		public IAsyncCommandContextLock GetLock()
		{
			return new AsyncCommandContextLock(this);
		}

		private class AsyncCommandContextLock : IAsyncCommandContextLock
		{
			AsyncCommandContext<THost, TContext, TError, TWarning, TStatus> AsyncCommandContext;
			public AsyncCommandContextLock(AsyncCommandContext<THost, TContext, TError, TWarning, TStatus> AsyncCommandContext)
			{
				this.AsyncCommandContext = AsyncCommandContext;
				this.AsyncCommandContext.OnEnter();
			}
			public void Dispose()
			{
				this.AsyncCommandContext.OnExit();
			}
		}

		private void SetContextValue(AsyncCommandContext<THost, TContext, TError, TWarning, TStatus> Value)
		{
			this.ContextProperty.SetValue(CommandHost, Value);
		}

		private AsyncCommandContext<THost, TContext, TError, TWarning, TStatus> GetContextValue()
		{
			return (AsyncCommandContext<THost, TContext, TError, TWarning, TStatus>)this.ContextProperty.GetValue(CommandHost);
		}

		public void OutputError(TError Error)
		{
			this.Errors.Add(Error);
			CommandHost.OnAsyncComandError((TContext)this, Error);
		}

		public void OutputWarning(TWarning Warning)
		{
			this.Warnings.Add(Warning);
			CommandHost.OnAsyncComandWarning((TContext)this, Warning);
		}

		public void OutputStatus(TStatus Status)
		{
			CommandHost.OnAsyncComandStatus((TContext)this, Status);
		}

		/// <summary>
		/// Success requires that cancellation was not requested and that no error was output;
		/// warnings do not affect it.
		/// </summary>
		public bool OnCompleted()
		{
			var Success = (!this.CancellationTokenSource.Token.IsCancellationRequested) && (!this.Errors.Any());
			CommandHost.OnCommandCompleted((TContext)this, Success);
			return Success;
		}
	}
}
