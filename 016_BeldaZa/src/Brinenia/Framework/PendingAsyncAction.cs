/*
 * Describes one queued action: the delegate, its argument, the origin text used in failure
 * messages, and state the dispatcher updates while running it. Exited is a manual-reset handle set
 * once the action has run, thrown or been skipped as canceled, so it stays signaled for any later
 * waiter.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using Brinenia.Framework.My.Foundation;
using Brinenia.Framework.Android.Runtime;

namespace Brinenia.Framework
{
	[Brinenia.Framework.My.Foundation.Preserve(AllMembers = true)]
	[Brinenia.Framework.Android.Runtime.Preserve(AllMembers = true)]
	internal sealed class PendingAsyncAction
	{
		public readonly string Origin;

		public readonly Action<object> Action;

		public readonly object Parameter;

		private bool _IsCanceled;

		public volatile bool Executing;

		internal ManualResetEvent _Exited = new ManualResetEvent(false);

		public bool IsCanceled
		{
			get
			{
				return _IsCanceled;
			}
		}

		public WaitHandle Exited
		{
			get
			{
				return _Exited;
			}
		}

		internal PendingAsyncAction(string Origin, Action<object> Action, object Parameter)
		{
			this.Origin = Origin;
			this.Action = Action;
			this.Parameter = Parameter;
		}

		/// <summary>
		/// Returns false when the action is already running. The flag is set either way, but it
		/// only stops a run that has not yet started.
		/// </summary>
		public bool Cancel()
		{
			bool Result = !Executing;
			_IsCanceled = true;
			return Result;
		}
	}
}
