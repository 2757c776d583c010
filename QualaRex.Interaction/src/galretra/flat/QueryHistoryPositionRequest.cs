namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct QueryHistoryPositionRequest : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static QueryHistoryPositionRequest GetRootAsQueryHistoryPositionRequest(ByteBuffer _bb) { return GetRootAsQueryHistoryPositionRequest(_bb, new QueryHistoryPositionRequest()); }
  public static QueryHistoryPositionRequest GetRootAsQueryHistoryPositionRequest(ByteBuffer _bb, QueryHistoryPositionRequest obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public QueryHistoryPositionRequest __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string Symbol { get { int o = __p.__offset(8); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSymbolBytes() { return __p.__vector_as_span<byte>(8, 1); }
#else
  public ArraySegment<byte>? GetSymbolBytes() { return __p.__vector_as_arraysegment(8); }
#endif
  public byte[] GetSymbolArray() { return __p.__vector_as_array<byte>(8); }
  public long BeginDate { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long EndDate { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }

  public static Offset<QueryHistoryPositionRequest> CreateQueryHistoryPositionRequest(FlatBufferBuilder builder,
      long RequestId = 0,
      long Account = 0,
      StringOffset SymbolOffset = default(StringOffset),
      long BeginDate = 0,
      long EndDate = 0) {
    builder.StartTable(5);
    QueryHistoryPositionRequest.AddEndDate(builder, EndDate);
    QueryHistoryPositionRequest.AddBeginDate(builder, BeginDate);
    QueryHistoryPositionRequest.AddAccount(builder, Account);
    QueryHistoryPositionRequest.AddRequestId(builder, RequestId);
    QueryHistoryPositionRequest.AddSymbol(builder, SymbolOffset);
    return QueryHistoryPositionRequest.EndQueryHistoryPositionRequest(builder);
  }

  public static void StartQueryHistoryPositionRequest(FlatBufferBuilder builder) { builder.StartTable(5); }
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static void AddSymbol(FlatBufferBuilder builder, StringOffset SymbolOffset) { builder.AddOffset(2, SymbolOffset.Value, 0); }
  public static void AddBeginDate(FlatBufferBuilder builder, long BeginDate) { builder.AddLong(3, BeginDate, 0); }
  public static void AddEndDate(FlatBufferBuilder builder, long EndDate) { builder.AddLong(4, EndDate, 0); }
  public static Offset<QueryHistoryPositionRequest> EndQueryHistoryPositionRequest(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<QueryHistoryPositionRequest>(o);
  }
}


}
