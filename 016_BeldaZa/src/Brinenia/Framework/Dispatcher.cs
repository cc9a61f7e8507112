/*
 * Wraps a parameterless Action as the parameter of an action queued on the shared main-thread
 * ActionDispatcher, so it runs on that dispatcher's next drain with zero delay.
 */
using System;
using Brinenia.Framework.Android.Runtime;
using Brinenia.Framework.My.Foundation;
using Brinenia.Framework;

namespace Brinenia.Framework
{
	[Brinenia.Framework.My.Foundation.Preserve(AllMembers = true)]
	[Brinenia.Framework.Android.Runtime.Preserve(AllMembers = true)]
	internal class Dispatcher
	{
		private ActionDispatcher ActionDispatcher = Brinenia.Framework.ActionDispatcher.MainThreadInstance;

		public static Dispatcher CurrentDispatcher = new Dispatcher();

		public PendingAsyncAction InvokeAsync(string Origin, Action Action, DispatcherPriority DispatcherPriority = DispatcherPriority.Normal)
		{
			// The Action travels as the Parameter and the delegate casts it back, so every call
			// uses one delegate shape.
			return ActionDispatcher.QueueAction(Origin, delegate(object o)
			{
				((Action)o)();
			}, Action, TimeSpan.FromMilliseconds(0.0));
		}
	}
}
