/*
 * Reads and writes a FlatBuffers table of four 64-bit integers: a request id, an account, a client
 * order id and an order id. GetRootAsQueryIPOOrderRequest places a Table over a ByteBuffer, and
 * each property reads its field or returns 0 when it is absent. Building uses
 * CreateQueryIPOOrderRequest, or StartQueryIPOOrderRequest, the Add calls and
 * EndQueryIPOOrderRequest in that order on one FlatBufferBuilder.
 */
namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct QueryIPOOrderRequest : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  /// <summary>
  /// The build fails if the FlatBuffers runtime lacks this constant.
  /// </summary>
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static QueryIPOOrderRequest GetRootAsQueryIPOOrderRequest(ByteBuffer _bb) { return GetRootAsQueryIPOOrderRequest(_bb, new QueryIPOOrderRequest()); }
  /// <summary>
  /// The root table is at Position plus the int read at Position. For example, Position 8 holding
  /// 16 gives byte 24.
  /// </summary>
  public static QueryIPOOrderRequest GetRootAsQueryIPOOrderRequest(ByteBuffer _bb, QueryIPOOrderRequest obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public QueryIPOOrderRequest __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vtable offsets 4, 6, 8 and 10 correspond to Add slots 0 to 3 (4 + 2 × slot).
  /// </summary>
  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long ClientOrderId { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long OrderId { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }

  public static Offset<QueryIPOOrderRequest> CreateQueryIPOOrderRequest(FlatBufferBuilder builder,
      long RequestId = 0,
      long Account = 0,
      long ClientOrderId = 0,
      long OrderId = 0) {
    // Four slots. Adding OrderId first does not move it out of slot 3.
    builder.StartTable(4);
    QueryIPOOrderRequest.AddOrderId(builder, OrderId);
    QueryIPOOrderRequest.AddClientOrderId(builder, ClientOrderId);
    QueryIPOOrderRequest.AddAccount(builder, Account);
    QueryIPOOrderRequest.AddRequestId(builder, RequestId);
    return QueryIPOOrderRequest.EndQueryIPOOrderRequest(builder);
  }

  public static void StartQueryIPOOrderRequest(FlatBufferBuilder builder) { builder.StartTable(4); }
  /// <summary>
  /// AddLong omits 0, the default given here, unless the builder forces defaults. The reader then
  /// returns 0.
  /// </summary>
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static void AddClientOrderId(FlatBufferBuilder builder, long ClientOrderId) { builder.AddLong(2, ClientOrderId, 0); }
  public static void AddOrderId(FlatBufferBuilder builder, long OrderId) { builder.AddLong(3, OrderId, 0); }
  public static Offset<QueryIPOOrderRequest> EndQueryIPOOrderRequest(FlatBufferBuilder builder) {
    // The wrapped offset is what Finish or a parent table uses to reference this request.
    int o = builder.EndTable();
    return new Offset<QueryIPOOrderRequest>(o);
  }
}


}
