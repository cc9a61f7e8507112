/*
 * Wraps a platform timer made by the static CreateDispatcherTimer factory and passes its Tick on
 * to handlers held only by weak reference, so a subscriber can be collected while still
 * subscribed. Each handler is kept as its target plus a method looked up by name on the target's
 * type, and it is called through reflection. The inner Tick is hooked when the first handler is
 * added. It is unhooked, and the timer stopped, once the list empties, whether by removal or by
 * dead targets pruned during a tick. CreateDispatcherTimer must be set before any instance is
 * constructed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Brinenia.Framework.Android.Runtime;
using Brinenia.Framework.My.Foundation;
using Brinenia.Framework;

namespace Brinenia.Framework
{
	[Brinenia.Framework.My.Foundation.Preserve(AllMembers = true)]
	[Brinenia.Framework.Android.Runtime.Preserve(AllMembers = true)]
	internal class DispatcherTimerEx
	{
		internal class InvocationListItem
		{
			public readonly WeakReference<object> WeakTarget;

			public readonly Type TargetType;

			public readonly MethodInfo MethodInfo;

			/// <summary>
			/// Marks a handler not yet called in the current tick, so the tick loop can find where
			/// to resume after the list changes.
			/// </summary>
			public bool CallPending;

			/// <summary>
			/// Only instance-method handlers can be stored, because Target.GetType() throws for a
			/// static method's null target. The weak reference is created with trackResurrection
			/// true.
			/// </summary>
			public InvocationListItem(Delegate Delegate)
			{
				WeakTarget = new WeakReference<object>(Delegate.Target, true);
				TargetType = Delegate.Target.GetType();
				MethodInfo = TypeExtensions.GetMethod(TargetType, Delegate.GetMethodInfo().Name, true);
			}
		}

		internal delegate IDispatcherTimer CreateDispatcherTimerDelegate(DispatcherPriority DispatcherPriority);

		/// <summary>
		/// While true, ticks still run and prune dead entries, but no handler is invoked.
		/// </summary>
		public static bool SuspendAll;

		private IDispatcherTimer DispatcherTimer;

		public static CreateDispatcherTimerDelegate CreateDispatcherTimer;

		private List<InvocationListItem> InvocationList = new List<InvocationListItem>();

		private List<InvocationListItem> InvocationListDeadReferences = new List<InvocationListItem>();

		private bool IsStarted
		{
			get
			{
				return DispatcherTimer.IsStarted;
			}
			set
			{
				DispatcherTimer.IsStarted = value;
			}
		}

		public TimeSpan Interval
		{
			get
			{
				return DispatcherTimer.Interval;
			}
			set
			{
				DispatcherTimer.Interval = value;
			}
		}

		public event EventHandler Tick
		{
			add
			{
				if (!InvocationList.Any())
				{
					DispatcherTimer.Tick += Base_Tick;
					// If the timer is already flagged as started, Start is called again now that
					// Base_Tick is attached.
					if (IsStarted)
					{
						DispatcherTimer.Start();
					}
				}
				InvocationList.Add(new InvocationListItem(value));
			}
			remove
			{
				// Matches on the live target reference and the method name. When no entry matches,
				// the call prunes entries whose targets were collected instead.
				int invocationListItemIndex = GetInvocationListItemIndex(value);
				if (invocationListItemIndex != -1)
				{
					InvocationList.RemoveAt(invocationListItemIndex);
				}
				else
				{
					foreach (InvocationListItem item in InvocationList)
					{
						object Target;
						if (!item.WeakTarget.TryGetTarget(out Target))
						{
							InvocationListDeadReferences.Add(item);
						}
					}
					if (InvocationListDeadReferences.Any())
					{
						foreach (InvocationListItem invocationListDeadReference in InvocationListDeadReferences)
						{
							InvocationList.Remove(invocationListDeadReference);
						}
						InvocationListDeadReferences.Clear();
					}
				}
				if (!InvocationList.Any())
				{
					DispatcherTimer.Tick -= Base_Tick;
					if (IsStarted)
					{
						Stop();
					}
				}
			}
		}

		private int GetInvocationListItemIndex(Delegate Delegate)
		{
			// Builds a temporary item only so the method name is resolved the same way as for
			// stored items.
			InvocationListItem invocationListItem = new InvocationListItem(Delegate);
			for (int i = 0; i < InvocationList.Count; i++)
			{
				object Target;
				if (InvocationList[i].WeakTarget.TryGetTarget(out Target) && Target == Delegate.Target && InvocationList[i].MethodInfo.Name == invocationListItem.MethodInfo.Name)
				{
					return i;
				}
			}
			return -1;
		}

		public DispatcherTimerEx(DispatcherPriority DispatcherPriority = DispatcherPriority.Background)
		{
			DispatcherTimer = CreateDispatcherTimer(DispatcherPriority);
		}

		private void Base_Tick(object sender, EventArgs e)
		{
			// Keeps the flag on while ticks arrive.
			IsStarted = true;
			foreach (InvocationListItem item in InvocationList)
			{
				item.CallPending = true;
			}
			for (int i = 0; i < InvocationList.Count; i++)
			{
				InvocationListItem invocationListItem = InvocationList[i];
				object Target;
				if (invocationListItem.WeakTarget.TryGetTarget(out Target))
				{
					int count = InvocationList.Count;
					invocationListItem.CallPending = false;
					if (!SuspendAll)
					{
						invocationListItem.MethodInfo.Invoke(Target, new object[2] { sender, e });
					}
					// A handler changed the list, so the loop resumes at the first item still
					// pending. For example, with [A, B, C], A's handler removes B: the count drops
					// from 3 to 2, FindIndex returns 1 (C), i becomes 0, and the loop's ++ calls C
					// next. Items added during the tick have CallPending false and wait for the
					// next tick.
					if (InvocationList.Count != count)
					{
						i = InvocationList.FindIndex((InvocationListItem d) => d.CallPending);
						if (i == -1)
						{
							break;
						}
						i--;
					}
				}
				else
				{
					// Dead entries are gathered here and removed after the loop, so the list does
					// not change while it is being walked.
					invocationListItem.CallPending = false;
					InvocationListDeadReferences.Add(invocationListItem);
				}
			}
			if (InvocationListDeadReferences.Any())
			{
				foreach (InvocationListItem invocationListDeadReference in InvocationListDeadReferences)
				{
					InvocationList.Remove(invocationListDeadReference);
				}
				InvocationListDeadReferences.Clear();
			}
			// With no handlers left, the inner Tick is unhooked and the timer stopped until a
			// handler is added again.
			if (!InvocationList.Any())
			{
				DispatcherTimer.Tick -= Base_Tick;
				Stop();
			}
		}

		public void Start()
		{
			IsStarted = true;
			DispatcherTimer.Start();
		}

		public void Stop()
		{
			IsStarted = false;
			DispatcherTimer.Stop();
		}
	}
}
