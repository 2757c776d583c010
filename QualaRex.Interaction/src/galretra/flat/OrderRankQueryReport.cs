namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct OrderRankQueryReport : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static OrderRankQueryReport GetRootAsOrderRankQueryReport(ByteBuffer _bb) { return GetRootAsOrderRankQueryReport(_bb, new OrderRankQueryReport()); }
  public static OrderRankQueryReport GetRootAsOrderRankQueryReport(ByteBuffer _bb, OrderRankQueryReport obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public OrderRankQueryReport __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string Symbol { get { int o = __p.__offset(8); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSymbolBytes() { return __p.__vector_as_span<byte>(8, 1); }
#else
  public ArraySegment<byte>? GetSymbolBytes() { return __p.__vector_as_arraysegment(8); }
#endif
  public byte[] GetSymbolArray() { return __p.__vector_as_array<byte>(8); }
  public Exchange Exchange { get { int o = __p.__offset(10); return o != 0 ? (Exchange)__p.bb.GetSbyte(o + __p.bb_pos) : Exchange.Unknow; } }
  public double OrderPx { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public long OrderQty { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public bool IsSuccess { get { int o = __p.__offset(16); return o != 0 ? 0!=__p.bb.Get(o + __p.bb_pos) : (bool)false; } }
  public string Text { get { int o = __p.__offset(18); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetTextBytes() { return __p.__vector_as_span<byte>(18, 1); }
#else
  public ArraySegment<byte>? GetTextBytes() { return __p.__vector_as_arraysegment(18); }
#endif
  public byte[] GetTextArray() { return __p.__vector_as_array<byte>(18); }
  public long Time { get { int o = __p.__offset(20); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public double Bid1Amount { get { int o = __p.__offset(22); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public bool HasMoreThanFive { get { int o = __p.__offset(24); return o != 0 ? 0!=__p.bb.Get(o + __p.bb_pos) : (bool)false; } }
  public galretra.flat.OrderRank? OrderRanks(int j) { int o = __p.__offset(26); return o != 0 ? (galretra.flat.OrderRank?)(new galretra.flat.OrderRank()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int OrderRanksLength { get { int o = __p.__offset(26); return o != 0 ? __p.__vector_len(o) : 0; } }

  public static Offset<OrderRankQueryReport> CreateOrderRankQueryReport(FlatBufferBuilder builder,
      long RequestId = 0,
      long Account = 0,
      StringOffset SymbolOffset = default(StringOffset),
      Exchange Exchange = Exchange.Unknow,
      double OrderPx = 0.0,
      long OrderQty = 0,
      bool IsSuccess = false,
      StringOffset TextOffset = default(StringOffset),
      long Time = 0,
      double Bid1Amount = 0.0,
      bool HasMoreThanFive = false,
      VectorOffset OrderRanksOffset = default(VectorOffset)) {
    builder.StartTable(12);
    OrderRankQueryReport.AddBid1Amount(builder, Bid1Amount);
    OrderRankQueryReport.AddTime(builder, Time);
    OrderRankQueryReport.AddOrderQty(builder, OrderQty);
    OrderRankQueryReport.AddOrderPx(builder, OrderPx);
    OrderRankQueryReport.AddAccount(builder, Account);
    OrderRankQueryReport.AddRequestId(builder, RequestId);
    OrderRankQueryReport.AddOrderRanks(builder, OrderRanksOffset);
    OrderRankQueryReport.AddText(builder, TextOffset);
    OrderRankQueryReport.AddSymbol(builder, SymbolOffset);
    OrderRankQueryReport.AddHasMoreThanFive(builder, HasMoreThanFive);
    OrderRankQueryReport.AddIsSuccess(builder, IsSuccess);
    OrderRankQueryReport.AddExchange(builder, Exchange);
    return OrderRankQueryReport.EndOrderRankQueryReport(builder);
  }

  public static void StartOrderRankQueryReport(FlatBufferBuilder builder) { builder.StartTable(12); }
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static void AddSymbol(FlatBufferBuilder builder, StringOffset SymbolOffset) { builder.AddOffset(2, SymbolOffset.Value, 0); }
  public static void AddExchange(FlatBufferBuilder builder, Exchange Exchange) { builder.AddSbyte(3, (sbyte)Exchange, 0); }
  public static void AddOrderPx(FlatBufferBuilder builder, double OrderPx) { builder.AddDouble(4, OrderPx, 0.0); }
  public static void AddOrderQty(FlatBufferBuilder builder, long OrderQty) { builder.AddLong(5, OrderQty, 0); }
  public static void AddIsSuccess(FlatBufferBuilder builder, bool IsSuccess) { builder.AddBool(6, IsSuccess, false); }
  public static void AddText(FlatBufferBuilder builder, StringOffset TextOffset) { builder.AddOffset(7, TextOffset.Value, 0); }
  public static void AddTime(FlatBufferBuilder builder, long Time) { builder.AddLong(8, Time, 0); }
  public static void AddBid1Amount(FlatBufferBuilder builder, double Bid1Amount) { builder.AddDouble(9, Bid1Amount, 0.0); }
  public static void AddHasMoreThanFive(FlatBufferBuilder builder, bool HasMoreThanFive) { builder.AddBool(10, HasMoreThanFive, false); }
  public static void AddOrderRanks(FlatBufferBuilder builder, VectorOffset OrderRanksOffset) { builder.AddOffset(11, OrderRanksOffset.Value, 0); }
  public static VectorOffset CreateOrderRanksVector(FlatBufferBuilder builder, Offset<galretra.flat.OrderRank>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static VectorOffset CreateOrderRanksVectorBlock(FlatBufferBuilder builder, Offset<galretra.flat.OrderRank>[] data) { builder.StartVector(4, data.Length, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateOrderRanksVectorBlock(FlatBufferBuilder builder, ArraySegment<Offset<galretra.flat.OrderRank>> data) { builder.StartVector(4, data.Count, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateOrderRanksVectorBlock(FlatBufferBuilder builder, IntPtr dataPtr, int sizeInBytes) { builder.StartVector(1, sizeInBytes, 1); builder.Add<Offset<galretra.flat.OrderRank>>(dataPtr, sizeInBytes); return builder.EndVector(); }
  public static void StartOrderRanksVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<OrderRankQueryReport> EndOrderRankQueryReport(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<OrderRankQueryReport>(o);
  }
}


}
