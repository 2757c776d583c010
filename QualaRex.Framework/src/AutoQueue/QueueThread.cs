/*
 * Passes items from a blocking collection to the action on one background thread, handling them in
 * the order they were added.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace QualaRex.Framework.AutoQueue
{
	public class QueueThread<T> where T : IAutoItem
	{
		private readonly Action<T> action;

		private readonly BlockingCollection<T> blockingCollection = new BlockingCollection<T>();

		private ushort doCount;

		public QueueThread(Action<T> action)
		{
			this.action = action;
			Thread thread = new Thread(delegate ()
			{
				while (true)
				{
					try
					{
						// An exception from the action is swallowed, so the loop keeps running.
						action(blockingCollection.Take());
						doCount = 0;
					}
					catch (Exception)
					{
					}
				}
			});
			thread.IsBackground = true;
			thread.Start();
		}

		public void Add(T item)
		{
			blockingCollection.Add(item);
			ushort count = doCount;
			doCount = (ushort)(count + 1);
			// After more than 1000 adds with no item handled in between, each further Add sleeps 1
			// ms, which slows the producer.
			if (count > 1000)
			{
				Thread.Sleep(1);
			}
		}
	}
}
