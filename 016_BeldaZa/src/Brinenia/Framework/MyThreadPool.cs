/*
 * Runs callbacks on four dedicated threads, each with its own queue and two manual-reset events:
 * index 0 wakes it for work and index 1 makes it exit. QueueUserWorkItem hands a callback to the
 * first thread not currently draining, or to the first thread when all are busy. Each thread runs
 * its queue in order, so callbacks given to one thread never overlap.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Brinenia.Framework.Android.Runtime;
using Brinenia.Framework.My.Foundation;
using Brinenia.Framework;

namespace Brinenia.Framework
{
	[Brinenia.Framework.My.Foundation.Preserve(AllMembers = true)]
	[Brinenia.Framework.Android.Runtime.Preserve(AllMembers = true)]
	internal class MyThreadPool
	{
		private class ActionQueueThread
		{
			public static readonly ActionQueueThread Instance = new ActionQueueThread();

			/// <summary>
			/// True only while the drain loop runs. A thread that has just been handed work but has
			/// not yet woken still reads false.
			/// </summary>
			public volatile bool IsBusy;

			private ConcurrentQueue<Action<object>> ActionQueue = new ConcurrentQueue<Action<object>>();

			private EventWaitHandle[] Events = new EventWaitHandle[2]
			{
				new EventWaitHandle(false, EventResetMode.ManualReset),
				new EventWaitHandle(false, EventResetMode.ManualReset)
			};

			private Thread Thread;

			public ActionQueueThread()
			{
				Thread = new Thread(DoWork);
				Thread.Start();
			}

			~ActionQueueThread()
			{
				Exit();
			}

			public void DoWork()
			{
				bool Exit = false;
				while (!Exit)
				{
					// WaitAny returns the lowest signaled index, so pending work is drained before
					// an exit request is seen.
					switch (WaitHandle.WaitAny(Events))
					{
					case 0:
						// Reset before draining, so an item queued during the drain sets the event
						// again and is picked up on the next pass if the current TryDequeue misses
						// it.
						Events[0].Reset();
						IsBusy = true;
						try
						{
							Action<object> ActionItem;
							while (ActionQueue.TryDequeue(out ActionItem))
							{
								// The ActionQueueThread itself is passed as the callback's
								// argument.
								ActionItem(this);
							}
						}
						finally
						{
							IsBusy = false;
						}
						break;
					default:
						Exit = true;
						break;
					}
				}
			}

			public void QueueUserWorkItem(Action<object> Callback)
			{
				ActionQueue.Enqueue(Callback);
				Events[0].Set();
			}

			public void Exit()
			{
				Events[1].Set();
			}
		}

		private static ActionQueueThread[] Threads;

		static MyThreadPool()
		{
			Threads = new ActionQueueThread[4];
			for (int i = 0; i < Threads.Length; i++)
			{
				Threads[i] = new ActionQueueThread();
			}
		}

		public static void QueueUserWorkItem(Action<object> Callback)
		{
			foreach (ActionQueueThread ActionQueueThread in Threads)
			{
				if (!ActionQueueThread.IsBusy)
				{
					ActionQueueThread.QueueUserWorkItem(Callback);
					return;
				}
			}
			Threads.First().QueueUserWorkItem(Callback);
		}

		/// <summary>
		/// Signals each thread to leave after its current drain; items still queued are not run.
		/// </summary>
		public static void Exit()
		{
			foreach (ActionQueueThread ActionQueueThread in Threads)
			{
				ActionQueueThread.Exit();
			}
		}
	}
}
