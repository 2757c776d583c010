/*
 * Encodes and decodes a FlatBuffers table holding a request id and an account id. The Create
 * helper and the Start/Add/End methods write fields into a builder. The GetRoot and property
 * accessors read them back from a ByteBuffer.
 */
namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct QueryClientAccountRequest : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static QueryClientAccountRequest GetRootAsQueryClientAccountRequest(ByteBuffer _bb) { return GetRootAsQueryClientAccountRequest(_bb, new QueryClientAccountRequest()); }
  public static QueryClientAccountRequest GetRootAsQueryClientAccountRequest(ByteBuffer _bb, QueryClientAccountRequest obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  /// <summary>
  /// Returning this lets one struct be re-pointed at another table position without allocating a
  /// new wrapper.
  /// </summary>
  public QueryClientAccountRequest __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  /// <summary>
  /// AccountId is slot 1, so its vtable entry is at 4 + 2·1 = 6.
  /// </summary>
  public long AccountId { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }

  public static Offset<QueryClientAccountRequest> CreateQueryClientAccountRequest(FlatBufferBuilder builder,
      long RequestId = 0,
      long AccountId = 0) {
    builder.StartTable(2);
    QueryClientAccountRequest.AddAccountId(builder, AccountId);
    QueryClientAccountRequest.AddRequestId(builder, RequestId);
    return QueryClientAccountRequest.EndQueryClientAccountRequest(builder);
  }

  public static void StartQueryClientAccountRequest(FlatBufferBuilder builder) { builder.StartTable(2); }
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  public static void AddAccountId(FlatBufferBuilder builder, long AccountId) { builder.AddLong(1, AccountId, 0); }
  public static Offset<QueryClientAccountRequest> EndQueryClientAccountRequest(FlatBufferBuilder builder) {
    // The offset is what the builder's Finish takes to make this table the buffer's root.
    int o = builder.EndTable();
    return new Offset<QueryClientAccountRequest>(o);
  }
}


}
