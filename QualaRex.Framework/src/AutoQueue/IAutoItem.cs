/*
 * Items given to AutoQueue expose RequestID, which Queue mode uses to pick a worker.
 */
using QualaRex.Framework.AutoQueue;

namespace QualaRex.Framework.AutoQueue {
	public interface IAutoItem {
		long RequestID { get; }
	}
}
