/*
 * Holds a two-slot FlatBuffers table of longs, RequestId and Account, read lazily from a
 * ByteBuffer and written through a FlatBufferBuilder. GetRootAsQueryFundTransferOrderRequest
 * locates the root table, and the getters resolve slots 0 and 1 through the vtable.
 * CreateQueryFundTransferOrderRequest wraps the Start, Add and End steps. Those steps must be kept
 * together on one builder while no other object is under construction.
 */
namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct QueryFundTransferOrderRequest : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static QueryFundTransferOrderRequest GetRootAsQueryFundTransferOrderRequest(ByteBuffer _bb) { return GetRootAsQueryFundTransferOrderRequest(_bb, new QueryFundTransferOrderRequest()); }
  /// <summary>
  /// The second overload fills the passed struct so a caller can reuse a variable. The root
  /// position is the buffer's Position plus the int stored there.
  /// </summary>
  public static QueryFundTransferOrderRequest GetRootAsQueryFundTransferOrderRequest(ByteBuffer _bb, QueryFundTransferOrderRequest obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public QueryFundTransferOrderRequest __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  /// <summary>
  /// Slot 1 sits at vtable offset 6. An absent field yields 0, which cannot be told apart from an
  /// explicit 0.
  /// </summary>
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }

  public static Offset<QueryFundTransferOrderRequest> CreateQueryFundTransferOrderRequest(FlatBufferBuilder builder,
      long RequestId = 0,
      long Account = 0) {
    builder.StartTable(2);
    // Account goes in before RequestId. Layout differs by order, but the vtable keeps reads
    // correct.
    QueryFundTransferOrderRequest.AddAccount(builder, Account);
    QueryFundTransferOrderRequest.AddRequestId(builder, RequestId);
    return QueryFundTransferOrderRequest.EndQueryFundTransferOrderRequest(builder);
  }

  public static void StartQueryFundTransferOrderRequest(FlatBufferBuilder builder) { builder.StartTable(2); }
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  /// <summary>
  /// The builder drops Account when it equals the default 0, unless ForceDefaults is enabled.
  /// </summary>
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static Offset<QueryFundTransferOrderRequest> EndQueryFundTransferOrderRequest(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<QueryFundTransferOrderRequest>(o);
  }
}


}
