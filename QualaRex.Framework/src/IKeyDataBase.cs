/*
 * Implementers carry a long Key and accept a message of their own type through Set.
 */
namespace QualaRex.Framework {
	public interface IKeyDataBase<in T> where T : IKeyDataBase<T> {
		long Key { get; }
		void Set(T message);
	}
}
