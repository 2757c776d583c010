/*
 * Sets how AutoQueue picks a worker: in rotation (Random) or by RequestID (Queue).
 */
namespace QualaRex.Framework.AutoQueue {
	public enum AutoQueueType {
		Random = 0,
		Queue = 1
	}
}
