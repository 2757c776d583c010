/*
 * Reads and writes a one-field FlatBuffers table whose only value, RequestId, is a 64-bit number
 * in slot 0. Reading goes through GetRootAsQueryClientMenusRequest. Writing uses
 * CreateQueryClientMenusRequest, or the Start, AddRequestId and End calls made in that order on
 * one builder.
 */
namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct QueryClientMenusRequest : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  /// <summary>
  /// Calls a constant that exists only in the matching FlatBuffers runtime, so a mismatched library
  /// fails the build instead of misreading buffers.
  /// </summary>
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static QueryClientMenusRequest GetRootAsQueryClientMenusRequest(ByteBuffer _bb) { return GetRootAsQueryClientMenusRequest(_bb, new QueryClientMenusRequest()); }
  public static QueryClientMenusRequest GetRootAsQueryClientMenusRequest(ByteBuffer _bb, QueryClientMenusRequest obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public QueryClientMenusRequest __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// If slot 0 is absent, for example because the sender wrote 0 and the builder skipped it as the
  /// default, the getter falls back to 0.
  /// </summary>
  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }

  public static Offset<QueryClientMenusRequest> CreateQueryClientMenusRequest(FlatBufferBuilder builder,
      long RequestId = 0) {
    // The slot count of 1 covers slot 0, which is the only slot AddRequestId uses.
    builder.StartTable(1);
    QueryClientMenusRequest.AddRequestId(builder, RequestId);
    return QueryClientMenusRequest.EndQueryClientMenusRequest(builder);
  }

  public static void StartQueryClientMenusRequest(FlatBufferBuilder builder) { builder.StartTable(1); }
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  public static Offset<QueryClientMenusRequest> EndQueryClientMenusRequest(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<QueryClientMenusRequest>(o);
  }
}


}
