/*
 * Queues parameterized actions into a normal queue and a high-priority concurrent queue, and
 * drains them later through InvokePendingActions. After every enqueue, the configured
 * ActionAsyncInvoker is asked to schedule that drain. Delayed actions are held by a one-shot
 * threading timer and enter a queue only when it fires. Each item is a PendingAsyncAction whose
 * Exited handle is set once it has run, thrown or been skipped as canceled. PendingActionsEvent
 * signals that work is queued, and InvokePendingActionsExited is reset while a drain runs and set
 * when it ends, which is what CancelPendingActions waits on.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Brinenia.Framework.Android.Runtime;
using Brinenia.Framework.My.Foundation;
using Brinenia.Framework;

namespace Brinenia.Framework
{
	[Brinenia.Framework.My.Foundation.Preserve(AllMembers = true)]
	[Brinenia.Framework.Android.Runtime.Preserve(AllMembers = true)]
	internal class ActionDispatcher
	{
		/// <summary>
		/// Raised by an ActionTimer when its single due time passes; it carries the timer so the
		/// handler can reach its action and priority.
		/// </summary>
		private delegate void ActionTimerElapsed(ActionTimer Timer);

		private class ActionTimer
		{
			private class TimerWrapper
			{
				internal Timer Timer;
			}

			internal PendingAsyncAction Action;

			internal bool IsHighPriorityAction;

			public event ActionTimerElapsed Elapsed;

			public void Start(TimeSpan DueTime)
			{
				TimerWrapper TimerWrapper = new TimerWrapper();
				// The callback needs the Timer object, which does not exist yet when the lambda is
				// built, so it reads it through the wrapper. The timer is created disabled (-1,
				// -1) and armed only after the wrapper holds it, so it cannot fire before
				// TimerWrapper.Timer is assigned.
				Timer Timer = new Timer(delegate
				{
					// The timer disposes itself on its first and only firing, because the period
					// passed to Change is -1 ms.
					TimerWrapper.Timer.Dispose();
					if (this.Elapsed != null)
					{
						this.Elapsed(this);
					}
				}, TimerWrapper, -1, -1);
				TimerWrapper.Timer = Timer;
				Timer.Change(DueTime, TimeSpan.FromMilliseconds(-1.0));
			}
		}

		private static ActionDispatcher _MainThreadInstance;

		/// <summary>
		/// Copied into each dispatcher built with the parameterless constructor, including
		/// MainThreadInstance, at construction time. It must be assigned before MainThreadInstance
		/// is first read, since later changes do not reach existing instances.
		/// </summary>
		public static ActionAsyncInvoker MainThreadActionInvoker;

		public ActionAsyncInvoker ActionAsyncInvoker;

		/// <summary>
		/// Starts signaled, so a wait in CancelPendingActions returns at once if no drain has ever
		/// run.
		/// </summary>
		public readonly EventWaitHandle InvokePendingActionsExited = new EventWaitHandle(true, EventResetMode.ManualReset);

		public readonly EventWaitHandle PendingActionsEvent = new EventWaitHandle(false, EventResetMode.ManualReset);

		public readonly ConcurrentQueue<PendingAsyncAction> PendingActions = new ConcurrentQueue<PendingAsyncAction>();

		public readonly ConcurrentQueue<PendingAsyncAction> HighPriorityPendingActions = new ConcurrentQueue<PendingAsyncAction>();

		public static ActionDispatcher MainThreadInstance
		{
			get
			{
				return _MainThreadInstance ?? (_MainThreadInstance = new ActionDispatcher());
			}
		}

		public ActionDispatcher()
		{
			ActionAsyncInvoker = MainThreadActionInvoker;
		}

		public ActionDispatcher(ActionAsyncInvoker ActionAsyncInvoker)
		{
			this.ActionAsyncInvoker = ActionAsyncInvoker;
		}

		public bool CancelPendingActions(bool WaitForActionExit = false)
		{
			return CancelPendingActions(WaitForActionExit, TimeSpan.MaxValue);
		}

		/// <summary>
		/// Dequeued items are marked canceled and get Exited set without running; TimeSpan.MaxValue
		/// means wait with no timeout.
		/// </summary>
		public bool CancelPendingActions(bool WaitForActionExit, TimeSpan WaitForActionExitTimeout)
		{
			// Stays true unless a timed wait runs out before the current drain finishes.
			bool Result = true;
			PendingAsyncAction ActionItem;
			while (PendingActions.TryDequeue(out ActionItem))
			{
				ActionItem.Cancel();
				ActionItem._Exited.Set();
			}
			while (HighPriorityPendingActions.TryDequeue(out ActionItem))
			{
				ActionItem.Cancel();
				ActionItem._Exited.Set();
			}
			if (WaitForActionExit)
			{
				// TimeSpan.MaxValue selects the untimed WaitOne. An item already running is no
				// longer in a queue, so this wait is the only way to know it has finished.
				Result = ((!(WaitForActionExitTimeout != TimeSpan.MaxValue)) ? InvokePendingActionsExited.WaitOne() : InvokePendingActionsExited.WaitOne(WaitForActionExitTimeout));
			}
			return Result;
		}

		public PendingAsyncAction QueueAction(string Origin, Action<object> Action, object Parameter = null, bool IsHighPriority = false)
		{
			return QueueAction(Origin, Action, Parameter, TimeSpan.FromMilliseconds(0.0), IsHighPriority);
		}

		public PendingAsyncAction QueueAction(string Origin, Action<object> Action, object Parameter, TimeSpan DueTime, bool IsHighPriority = false)
		{
			PendingAsyncAction Result = new PendingAsyncAction(Origin, Action, Parameter);
			// Any nonzero DueTime, for example 500 ms, goes through an ActionTimer, and the item
			// is enqueued on a timer thread about 500 ms later. If the caller cancels the returned
			// item before then, the later drain skips it and only sets Exited.
			if (DueTime == TimeSpan.FromMilliseconds(0.0))
			{
				EnqueueAction(Result, IsHighPriority);
			}
			else
			{
				ActionTimer ActionTimer = new ActionTimer
				{
					Action = Result,
					IsHighPriorityAction = IsHighPriority
				};
				ActionTimer.Elapsed += ActionTimer_Elapsed;
				ActionTimer.Start(DueTime);
			}
			return Result;
		}

		private void ActionTimer_Elapsed(ActionTimer ActionTimer)
		{
			// Unsubscribing drops the timer's reference to this dispatcher once its single firing
			// is handled.
			ActionTimer.Elapsed -= ActionTimer_Elapsed;
			EnqueueAction(ActionTimer.Action, ActionTimer.IsHighPriorityAction);
		}

		private void EnqueueAction(PendingAsyncAction Action, bool IsHighPriority)
		{
			if (IsHighPriority)
			{
				HighPriorityPendingActions.Enqueue(Action);
			}
			else
			{
				PendingActions.Enqueue(Action);
			}
			// Set after the enqueue, so a thread woken by PendingActionsEvent already finds the
			// item in its queue.
			PendingActionsEvent.Set();
			// With no invoker, items stay queued until something calls InvokePendingActions
			// directly.
			if (ActionAsyncInvoker != null)
			{
				ActionAsyncInvoker.Invoke(InvokePendingActions);
			}
		}

		/// <summary>
		/// Runs queued items on the calling thread. High-priority items are drained first and again
		/// before each normal item, so a high-priority action queued while a normal one runs goes
		/// before the next normal item. Canceled items are not run, but their Exited is still set.
		/// </summary>
		public void InvokePendingActions()
		{
			try
			{
				InvokePendingActionsExited.Reset();
				if (HighPriorityPendingActions.Any())
				{
					InvokeHighPriorityPendingActions();
				}
				if (!PendingActions.Any())
				{
					return;
				}
				PendingAsyncAction ActionItem;
				while (PendingActions.TryDequeue(out ActionItem))
				{
					if (HighPriorityPendingActions.Any())
					{
						InvokeHighPriorityPendingActions();
					}
					if (!ActionItem.IsCanceled)
					{
						ActionItem.Executing = true;
						// An exception ends the whole drain: later items stay queued, and the
						// finally block sets PendingActionsEvent again so they remain signaled.
						try
						{
							ActionItem.Action(ActionItem.Parameter);
						}
						catch (Exception Exception)
						{
							// The wrapped exception names where the action was queued; Executing
							// is cleared and Exited is set for that item before it is thrown.
							ActionItem.Executing = false;
							ActionItem._Exited.Set();
							throw new Exception("Async action queued at '" + ActionItem.Origin + "' failed with exception '" + Exception.ToString() + "'", Exception);
						}
						ActionItem.Executing = false;
					}
					ActionItem._Exited.Set();
				}
			}
			finally
			{
				// Reset after the drain, then set again if any item is still queued.
				PendingActionsEvent.Reset();
				if (PendingActions.Any() || HighPriorityPendingActions.Any())
				{
					PendingActionsEvent.Set();
				}
				// Set last, so a thread waiting in CancelPendingActions wakes only after
				// PendingActionsEvent reflects what is left.
				InvokePendingActionsExited.Set();
			}
		}

		/// <summary>
		/// Follows the same per-item steps as the normal loop, but rethrows the original exception
		/// unwrapped, and it leaves InvokePendingActions through the same finally block.
		/// </summary>
		private void InvokeHighPriorityPendingActions()
		{
			PendingAsyncAction ActionItem;
			while (HighPriorityPendingActions.TryDequeue(out ActionItem))
			{
				if (!ActionItem.IsCanceled)
				{
					ActionItem.Executing = true;
					try
					{
						ActionItem.Action(ActionItem.Parameter);
					}
					catch
					{
						ActionItem.Executing = false;
						ActionItem._Exited.Set();
						throw;
					}
					ActionItem.Executing = false;
				}
				ActionItem._Exited.Set();
			}
		}
	}
}
