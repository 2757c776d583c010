/*
 * Spreads items over a fixed set of QueueThread workers that all run the same action. Random mode
 * rotates through the workers in turn. Queue mode picks a worker by RequestID modulo size, so
 * items with equal IDs always land on the same worker and keep their order.
 */
using System;

namespace QualaRex.Framework.AutoQueue {
	public class AutoQueue<T> where T : IAutoItem
	{
		private AutoQueueType autoQueueType;

		private ushort size;

		private QueueThread<T>[] queueThreads;

		private int keyIndex;

		private Action<T> action;

		public AutoQueue(Action<T> action, AutoQueueType autoQueueType = AutoQueueType.Random, ushort size = 4)
		{
			// Because size is unsigned, zero is the only value rejected here.
			if (size <= 0) {
				throw new Exception("AutoQueue Size is Invalid");
			}
			if (action == null)
			{
				throw new Exception("AutoQueue Action is Invalid");
			}
			this.autoQueueType = autoQueueType;
			this.size = size;
			this.action = action;
			Init();
		}


		public void Queue(T item)
		{
			// Any other mode value leaves index at 0, so the item goes to the first worker.
			ushort index = 0;
			if (autoQueueType == AutoQueueType.Random)
			{
				index = (ushort)(keyIndex++ % size);
			}
			else if (autoQueueType == AutoQueueType.Queue) {
				// For example, RequestID 10 with size 4 selects worker 2.
				index = (ushort)(item.RequestID % size);
			}

			queueThreads[index].Add(item);
		}


		private void Init()
		{
			if (action == null)
			{
				return;
			}
			queueThreads = new QueueThread<T>[size];
			for (int i = 0; i < size; i++)
			{
				queueThreads[i] = new QueueThread<T>(action);
			}
		}
	}
}
