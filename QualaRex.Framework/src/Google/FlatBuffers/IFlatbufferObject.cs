/*
 * Binds a FlatBuffers object to a buffer position through __init and exposes its ByteBuffer.
 */
namespace Google.FlatBuffers {
	public interface IFlatbufferObject {
		void __init(int _i, ByteBuffer _bb);

		ByteBuffer ByteBuffer { get; }
	}
}
