/*
 * Reads and writes a FlatBuffers table of four 64-bit integers: a request id, an account, a begin
 * date and an end date. Reading goes through GetRootAsQueryHistoryIPOQuotaRequest, which positions
 * a Table over the buffer. Each property then looks up its vtable entry. Writing uses one
 * FlatBufferBuilder through CreateQueryHistoryIPOQuotaRequest, or through the Start, Add and End
 * methods called in that order.
 */
namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct QueryHistoryIPOQuotaRequest : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  /// <summary>
  /// The build fails unless the FlatBuffers runtime provides the referenced constant.
  /// </summary>
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static QueryHistoryIPOQuotaRequest GetRootAsQueryHistoryIPOQuotaRequest(ByteBuffer _bb) { return GetRootAsQueryHistoryIPOQuotaRequest(_bb, new QueryHistoryIPOQuotaRequest()); }
  /// <summary>
  /// The root offset stored at Position is relative to Position. For example, Position 4 holding 12
  /// puts the table at byte 16.
  /// </summary>
  public static QueryHistoryIPOQuotaRequest GetRootAsQueryHistoryIPOQuotaRequest(ByteBuffer _bb, QueryHistoryIPOQuotaRequest obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public QueryHistoryIPOQuotaRequest __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vtable offsets 4, 6, 8 and 10 correspond to slots 0 to 3 in the Add methods. A missing entry
  /// (offset 0) yields 0.
  /// </summary>
  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long BeginDate { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long EndDate { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }

  public static Offset<QueryHistoryIPOQuotaRequest> CreateQueryHistoryIPOQuotaRequest(FlatBufferBuilder builder,
      long RequestId = 0,
      long Account = 0,
      long BeginDate = 0,
      long EndDate = 0) {
    // Four slots are reserved. Because each Add passes its slot number explicitly, the reverse
    // call order only changes byte placement, not which field holds which value.
    builder.StartTable(4);
    QueryHistoryIPOQuotaRequest.AddEndDate(builder, EndDate);
    QueryHistoryIPOQuotaRequest.AddBeginDate(builder, BeginDate);
    QueryHistoryIPOQuotaRequest.AddAccount(builder, Account);
    QueryHistoryIPOQuotaRequest.AddRequestId(builder, RequestId);
    return QueryHistoryIPOQuotaRequest.EndQueryHistoryIPOQuotaRequest(builder);
  }

  public static void StartQueryHistoryIPOQuotaRequest(FlatBufferBuilder builder) { builder.StartTable(4); }
  /// <summary>
  /// A value of 0 matches the default and is not stored unless the builder forces defaults. Readers
  /// still see 0.
  /// </summary>
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static void AddBeginDate(FlatBufferBuilder builder, long BeginDate) { builder.AddLong(2, BeginDate, 0); }
  public static void AddEndDate(FlatBufferBuilder builder, long EndDate) { builder.AddLong(3, EndDate, 0); }
  public static Offset<QueryHistoryIPOQuotaRequest> EndQueryHistoryIPOQuotaRequest(FlatBufferBuilder builder) {
    // EndTable finishes the vtable. The offset it returns is wrapped so it can be given to Finish
    // or to a parent table.
    int o = builder.EndTable();
    return new Offset<QueryHistoryIPOQuotaRequest>(o);
  }
}


}
