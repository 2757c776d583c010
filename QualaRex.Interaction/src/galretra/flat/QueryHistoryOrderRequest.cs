/*
 * Reads and writes a FlatBuffers table of six 64-bit integers: a request id, an account, a client
 * order id, an order id, a begin date and an end date. On the read side,
 * GetRootAsQueryHistoryOrderRequest places a Table view over the ByteBuffer, and each property
 * resolves its field through the vtable. On the write side, CreateQueryHistoryOrderRequest wraps
 * StartQueryHistoryOrderRequest, the six Add calls and EndQueryHistoryOrderRequest. These must run
 * on one FlatBufferBuilder with no other object started in between.
 */
namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct QueryHistoryOrderRequest : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  /// <summary>
  /// Compilation succeeds only if the linked FlatBuffers library defines this constant.
  /// </summary>
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static QueryHistoryOrderRequest GetRootAsQueryHistoryOrderRequest(ByteBuffer _bb) { return GetRootAsQueryHistoryOrderRequest(_bb, new QueryHistoryOrderRequest()); }
  /// <summary>
  /// The table position is the int at Position added to Position. For example, Position 0 holding
  /// 20 gives table position 20.
  /// </summary>
  public static QueryHistoryOrderRequest GetRootAsQueryHistoryOrderRequest(ByteBuffer _bb, QueryHistoryOrderRequest obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public QueryHistoryOrderRequest __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Offsets 4, 6, 8, 10, 12 and 14 follow 4 + 2 × slot for slots 0 to 5. An absent field yields 0.
  /// </summary>
  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long ClientOrderId { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long OrderId { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long BeginDate { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long EndDate { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }

  public static Offset<QueryHistoryOrderRequest> CreateQueryHistoryOrderRequest(FlatBufferBuilder builder,
      long RequestId = 0,
      long Account = 0,
      long ClientOrderId = 0,
      long OrderId = 0,
      long BeginDate = 0,
      long EndDate = 0) {
    // Six slots are declared to match slot indices 0 to 5. Passing the wrong count would mismatch
    // the Add indices.
    builder.StartTable(6);
    QueryHistoryOrderRequest.AddEndDate(builder, EndDate);
    QueryHistoryOrderRequest.AddBeginDate(builder, BeginDate);
    QueryHistoryOrderRequest.AddOrderId(builder, OrderId);
    QueryHistoryOrderRequest.AddClientOrderId(builder, ClientOrderId);
    QueryHistoryOrderRequest.AddAccount(builder, Account);
    QueryHistoryOrderRequest.AddRequestId(builder, RequestId);
    return QueryHistoryOrderRequest.EndQueryHistoryOrderRequest(builder);
  }

  public static void StartQueryHistoryOrderRequest(FlatBufferBuilder builder) { builder.StartTable(6); }
  /// <summary>
  /// AddLong drops a 0 value unless defaults are forced, since 0 equals the default passed here.
  /// </summary>
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static void AddClientOrderId(FlatBufferBuilder builder, long ClientOrderId) { builder.AddLong(2, ClientOrderId, 0); }
  public static void AddOrderId(FlatBufferBuilder builder, long OrderId) { builder.AddLong(3, OrderId, 0); }
  public static void AddBeginDate(FlatBufferBuilder builder, long BeginDate) { builder.AddLong(4, BeginDate, 0); }
  public static void AddEndDate(FlatBufferBuilder builder, long EndDate) { builder.AddLong(5, EndDate, 0); }
  public static Offset<QueryHistoryOrderRequest> EndQueryHistoryOrderRequest(FlatBufferBuilder builder) {
    // EndTable writes the vtable. The returned offset is measured from the buffer end and is meant
    // for Finish or a parent field.
    int o = builder.EndTable();
    return new Offset<QueryHistoryOrderRequest>(o);
  }
}


}
