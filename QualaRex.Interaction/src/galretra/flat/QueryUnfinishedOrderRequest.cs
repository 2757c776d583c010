/*
 * Holds a request id and an account as a FlatBuffers table of two 64-bit fields. The table is read
 * in place from a ByteBuffer and written through a FlatBufferBuilder. GetRootAs locates the table,
 * and each getter finds its field through the vtable on every access. Building uses Create, or
 * Start, the Add calls and End on one builder, with no string or vector started in between.
 */
namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct QueryUnfinishedOrderRequest : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static QueryUnfinishedOrderRequest GetRootAsQueryUnfinishedOrderRequest(ByteBuffer _bb) { return GetRootAsQueryUnfinishedOrderRequest(_bb, new QueryUnfinishedOrderRequest()); }
  public static QueryUnfinishedOrderRequest GetRootAsQueryUnfinishedOrderRequest(ByteBuffer _bb, QueryUnfinishedOrderRequest obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public QueryUnfinishedOrderRequest __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vtable slot 6 belongs to field index 1, because slots run at 4 plus 2 per index; a zero slot
  /// means the field was never written.
  /// </summary>
  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }

  public static Offset<QueryUnfinishedOrderRequest> CreateQueryUnfinishedOrderRequest(FlatBufferBuilder builder,
      long RequestId = 0,
      long Account = 0) {
    builder.StartTable(2);
    QueryUnfinishedOrderRequest.AddAccount(builder, Account);
    QueryUnfinishedOrderRequest.AddRequestId(builder, RequestId);
    return QueryUnfinishedOrderRequest.EndQueryUnfinishedOrderRequest(builder);
  }

  public static void StartQueryUnfinishedOrderRequest(FlatBufferBuilder builder) { builder.StartTable(2); }
  /// <summary>
  /// A value equal to the default 0 is left out of the buffer, and the getter's 0 fallback hides
  /// that from readers.
  /// </summary>
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static Offset<QueryUnfinishedOrderRequest> EndQueryUnfinishedOrderRequest(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<QueryUnfinishedOrderRequest>(o);
  }
}


}
