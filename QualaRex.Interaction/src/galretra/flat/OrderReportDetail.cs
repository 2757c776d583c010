namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct OrderReportDetail : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static OrderReportDetail GetRootAsOrderReportDetail(ByteBuffer _bb) { return GetRootAsOrderReportDetail(_bb, new OrderReportDetail()); }
  public static OrderReportDetail GetRootAsOrderReportDetail(ByteBuffer _bb, OrderReportDetail obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public OrderReportDetail __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long Account { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long OrderId { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string ExchangeOrderId { get { int o = __p.__offset(8); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetExchangeOrderIdBytes() { return __p.__vector_as_span<byte>(8, 1); }
#else
  public ArraySegment<byte>? GetExchangeOrderIdBytes() { return __p.__vector_as_arraysegment(8); }
#endif
  public byte[] GetExchangeOrderIdArray() { return __p.__vector_as_array<byte>(8); }
  public long PartitionNo { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long ReportIndex { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long ReportTime { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public OrdStatus OrderStatus { get { int o = __p.__offset(16); return o != 0 ? (OrdStatus)__p.bb.GetSbyte(o + __p.bb_pos) : OrdStatus.UNKNOWN_STATUS; } }
  public string Symbol { get { int o = __p.__offset(18); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSymbolBytes() { return __p.__vector_as_span<byte>(18, 1); }
#else
  public ArraySegment<byte>? GetSymbolBytes() { return __p.__vector_as_arraysegment(18); }
#endif
  public byte[] GetSymbolArray() { return __p.__vector_as_array<byte>(18); }
  public Market Market { get { int o = __p.__offset(20); return o != 0 ? (Market)__p.bb.GetSbyte(o + __p.bb_pos) : Market.Unknown_Market; } }
  public long OrderQty { get { int o = __p.__offset(22); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long CumQty { get { int o = __p.__offset(24); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long LeavesQty { get { int o = __p.__offset(26); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long CanceledQty { get { int o = __p.__offset(28); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public int RejectNo { get { int o = __p.__offset(30); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public string RejectText { get { int o = __p.__offset(32); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetRejectTextBytes() { return __p.__vector_as_span<byte>(32, 1); }
#else
  public ArraySegment<byte>? GetRejectTextBytes() { return __p.__vector_as_arraysegment(32); }
#endif
  public byte[] GetRejectTextArray() { return __p.__vector_as_array<byte>(32); }

  public static Offset<OrderReportDetail> CreateOrderReportDetail(FlatBufferBuilder builder,
      long Account = 0,
      long OrderId = 0,
      StringOffset ExchangeOrderIdOffset = default(StringOffset),
      long PartitionNo = 0,
      long ReportIndex = 0,
      long ReportTime = 0,
      OrdStatus OrderStatus = OrdStatus.UNKNOWN_STATUS,
      StringOffset SymbolOffset = default(StringOffset),
      Market Market = Market.Unknown_Market,
      long OrderQty = 0,
      long CumQty = 0,
      long LeavesQty = 0,
      long CanceledQty = 0,
      int RejectNo = 0,
      StringOffset RejectTextOffset = default(StringOffset)) {
    builder.StartTable(15);
    OrderReportDetail.AddCanceledQty(builder, CanceledQty);
    OrderReportDetail.AddLeavesQty(builder, LeavesQty);
    OrderReportDetail.AddCumQty(builder, CumQty);
    OrderReportDetail.AddOrderQty(builder, OrderQty);
    OrderReportDetail.AddReportTime(builder, ReportTime);
    OrderReportDetail.AddReportIndex(builder, ReportIndex);
    OrderReportDetail.AddPartitionNo(builder, PartitionNo);
    OrderReportDetail.AddOrderId(builder, OrderId);
    OrderReportDetail.AddAccount(builder, Account);
    OrderReportDetail.AddRejectText(builder, RejectTextOffset);
    OrderReportDetail.AddRejectNo(builder, RejectNo);
    OrderReportDetail.AddSymbol(builder, SymbolOffset);
    OrderReportDetail.AddExchangeOrderId(builder, ExchangeOrderIdOffset);
    OrderReportDetail.AddMarket(builder, Market);
    OrderReportDetail.AddOrderStatus(builder, OrderStatus);
    return OrderReportDetail.EndOrderReportDetail(builder);
  }

  public static void StartOrderReportDetail(FlatBufferBuilder builder) { builder.StartTable(15); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(0, Account, 0); }
  public static void AddOrderId(FlatBufferBuilder builder, long OrderId) { builder.AddLong(1, OrderId, 0); }
  public static void AddExchangeOrderId(FlatBufferBuilder builder, StringOffset ExchangeOrderIdOffset) { builder.AddOffset(2, ExchangeOrderIdOffset.Value, 0); }
  public static void AddPartitionNo(FlatBufferBuilder builder, long PartitionNo) { builder.AddLong(3, PartitionNo, 0); }
  public static void AddReportIndex(FlatBufferBuilder builder, long ReportIndex) { builder.AddLong(4, ReportIndex, 0); }
  public static void AddReportTime(FlatBufferBuilder builder, long ReportTime) { builder.AddLong(5, ReportTime, 0); }
  public static void AddOrderStatus(FlatBufferBuilder builder, OrdStatus OrderStatus) { builder.AddSbyte(6, (sbyte)OrderStatus, 0); }
  public static void AddSymbol(FlatBufferBuilder builder, StringOffset SymbolOffset) { builder.AddOffset(7, SymbolOffset.Value, 0); }
  public static void AddMarket(FlatBufferBuilder builder, Market Market) { builder.AddSbyte(8, (sbyte)Market, 0); }
  public static void AddOrderQty(FlatBufferBuilder builder, long OrderQty) { builder.AddLong(9, OrderQty, 0); }
  public static void AddCumQty(FlatBufferBuilder builder, long CumQty) { builder.AddLong(10, CumQty, 0); }
  public static void AddLeavesQty(FlatBufferBuilder builder, long LeavesQty) { builder.AddLong(11, LeavesQty, 0); }
  public static void AddCanceledQty(FlatBufferBuilder builder, long CanceledQty) { builder.AddLong(12, CanceledQty, 0); }
  public static void AddRejectNo(FlatBufferBuilder builder, int RejectNo) { builder.AddInt(13, RejectNo, 0); }
  public static void AddRejectText(FlatBufferBuilder builder, StringOffset RejectTextOffset) { builder.AddOffset(14, RejectTextOffset.Value, 0); }
  public static Offset<OrderReportDetail> EndOrderReportDetail(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<OrderReportDetail>(o);
  }
}


}
