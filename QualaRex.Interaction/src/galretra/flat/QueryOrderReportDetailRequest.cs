/*
 * Reads and builds a FlatBuffers table holding three 64-bit integers: a request id, an account and
 * an order id. Reading wraps a ByteBuffer at the table's start, and each property looks its field
 * up through the vtable. Writing runs on a FlatBufferBuilder: Start, then Add calls, then End, or
 * Create, which does all three.
 */
namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct QueryOrderReportDetailRequest : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static QueryOrderReportDetailRequest GetRootAsQueryOrderReportDetailRequest(ByteBuffer _bb) { return GetRootAsQueryOrderReportDetailRequest(_bb, new QueryOrderReportDetailRequest()); }
  /// <summary>
  /// The int at the buffer's position is a relative offset to the root table; for example, position
  /// 0 holding 12 puts the table at 12.
  /// </summary>
  public static QueryOrderReportDetailRequest GetRootAsQueryOrderReportDetailRequest(ByteBuffer _bb, QueryOrderReportDetailRequest obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public QueryOrderReportDetailRequest __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// The vtable offsets 4, 6 and 8 map to field slots 0, 1 and 2; a zero offset means the field is
  /// absent, so the property reads 0.
  /// </summary>
  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long OrderId { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }

  public static Offset<QueryOrderReportDetailRequest> CreateQueryOrderReportDetailRequest(FlatBufferBuilder builder,
      long RequestId = 0,
      long Account = 0,
      long OrderId = 0) {
    builder.StartTable(3);
    // Fields are found through the vtable, so the order of Add calls does not change what is read.
    QueryOrderReportDetailRequest.AddOrderId(builder, OrderId);
    QueryOrderReportDetailRequest.AddAccount(builder, Account);
    QueryOrderReportDetailRequest.AddRequestId(builder, RequestId);
    return QueryOrderReportDetailRequest.EndQueryOrderReportDetailRequest(builder);
  }

  public static void StartQueryOrderReportDetailRequest(FlatBufferBuilder builder) { builder.StartTable(3); }
  /// <summary>
  /// A value equal to the default 0 may be left out of the buffer, and the reader still returns 0.
  /// </summary>
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static void AddOrderId(FlatBufferBuilder builder, long OrderId) { builder.AddLong(2, OrderId, 0); }
  /// <summary>
  /// EndTable closes the table opened by StartTable(3), so it must come after the Add calls.
  /// </summary>
  public static Offset<QueryOrderReportDetailRequest> EndQueryOrderReportDetailRequest(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<QueryOrderReportDetailRequest>(o);
  }
}


}
