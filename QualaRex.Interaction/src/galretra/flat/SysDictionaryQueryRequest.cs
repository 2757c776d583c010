/*
 * Carries a request id and a 64-bit primary key as a two-field FlatBuffers table. A reader wraps a
 * buffer with GetRootAs and reads each field on demand, getting 0 for any field the writer left
 * out. A writer builds the table on a FlatBufferBuilder and keeps the returned offset, either to
 * reference the table or to finish the buffer.
 */
namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct SysDictionaryQueryRequest : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static SysDictionaryQueryRequest GetRootAsSysDictionaryQueryRequest(ByteBuffer _bb) { return GetRootAsSysDictionaryQueryRequest(_bb, new SysDictionaryQueryRequest()); }
  public static SysDictionaryQueryRequest GetRootAsSysDictionaryQueryRequest(ByteBuffer _bb, SysDictionaryQueryRequest obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public SysDictionaryQueryRequest __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long PrimaryKey { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }

  public static Offset<SysDictionaryQueryRequest> CreateSysDictionaryQueryRequest(FlatBufferBuilder builder,
      long RequestId = 0,
      long PrimaryKey = 0) {
    // The field count must equal the number of slots the Add methods use, which are indexes 0 and
    // 1.
    builder.StartTable(2);
    // Adding the key before the request id changes only where the bytes land; each value goes to
    // its own slot index, so readers see no difference.
    SysDictionaryQueryRequest.AddPrimaryKey(builder, PrimaryKey);
    SysDictionaryQueryRequest.AddRequestId(builder, RequestId);
    return SysDictionaryQueryRequest.EndSysDictionaryQueryRequest(builder);
  }

  public static void StartSysDictionaryQueryRequest(FlatBufferBuilder builder) { builder.StartTable(2); }
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  public static void AddPrimaryKey(FlatBufferBuilder builder, long PrimaryKey) { builder.AddLong(1, PrimaryKey, 0); }
  public static Offset<SysDictionaryQueryRequest> EndSysDictionaryQueryRequest(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<SysDictionaryQueryRequest>(o);
  }
}


}
