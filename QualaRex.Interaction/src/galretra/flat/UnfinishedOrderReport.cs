namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct UnfinishedOrderReport : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static UnfinishedOrderReport GetRootAsUnfinishedOrderReport(ByteBuffer _bb) { return GetRootAsUnfinishedOrderReport(_bb, new UnfinishedOrderReport()); }
  public static UnfinishedOrderReport GetRootAsUnfinishedOrderReport(ByteBuffer _bb, UnfinishedOrderReport obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public UnfinishedOrderReport __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public string FlowId { get { int o = __p.__offset(4); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetFlowIdBytes() { return __p.__vector_as_span<byte>(4, 1); }
#else
  public ArraySegment<byte>? GetFlowIdBytes() { return __p.__vector_as_arraysegment(4); }
#endif
  public byte[] GetFlowIdArray() { return __p.__vector_as_array<byte>(4); }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string SecurityAccount { get { int o = __p.__offset(8); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSecurityAccountBytes() { return __p.__vector_as_span<byte>(8, 1); }
#else
  public ArraySegment<byte>? GetSecurityAccountBytes() { return __p.__vector_as_arraysegment(8); }
#endif
  public byte[] GetSecurityAccountArray() { return __p.__vector_as_array<byte>(8); }
  public long TradingDate { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string Symbol { get { int o = __p.__offset(12); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSymbolBytes() { return __p.__vector_as_span<byte>(12, 1); }
#else
  public ArraySegment<byte>? GetSymbolBytes() { return __p.__vector_as_arraysegment(12); }
#endif
  public byte[] GetSymbolArray() { return __p.__vector_as_array<byte>(12); }
  public Market Market { get { int o = __p.__offset(14); return o != 0 ? (Market)__p.bb.GetSbyte(o + __p.bb_pos) : Market.Unknown_Market; } }
  public BusinessType BusinessType { get { int o = __p.__offset(16); return o != 0 ? (BusinessType)__p.bb.GetSbyte(o + __p.bb_pos) : BusinessType.UnknownTradeType; } }
  public string HsUnfinishedType { get { int o = __p.__offset(18); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetHsUnfinishedTypeBytes() { return __p.__vector_as_span<byte>(18, 1); }
#else
  public ArraySegment<byte>? GetHsUnfinishedTypeBytes() { return __p.__vector_as_arraysegment(18); }
#endif
  public byte[] GetHsUnfinishedTypeArray() { return __p.__vector_as_array<byte>(18); }
  public string HsStockType { get { int o = __p.__offset(20); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetHsStockTypeBytes() { return __p.__vector_as_span<byte>(20, 1); }
#else
  public ArraySegment<byte>? GetHsStockTypeBytes() { return __p.__vector_as_arraysegment(20); }
#endif
  public byte[] GetHsStockTypeArray() { return __p.__vector_as_array<byte>(20); }
  public string ReportAccount { get { int o = __p.__offset(22); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetReportAccountBytes() { return __p.__vector_as_span<byte>(22, 1); }
#else
  public ArraySegment<byte>? GetReportAccountBytes() { return __p.__vector_as_arraysegment(22); }
#endif
  public byte[] GetReportAccountArray() { return __p.__vector_as_array<byte>(22); }
  public string FrozenSymbol { get { int o = __p.__offset(24); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetFrozenSymbolBytes() { return __p.__vector_as_span<byte>(24, 1); }
#else
  public ArraySegment<byte>? GetFrozenSymbolBytes() { return __p.__vector_as_arraysegment(24); }
#endif
  public byte[] GetFrozenSymbolArray() { return __p.__vector_as_array<byte>(24); }
  public Side Side { get { int o = __p.__offset(26); return o != 0 ? (Side)__p.bb.GetSbyte(o + __p.bb_pos) : Side.UNKNOWN_SIDE; } }
  public string ExchangeOrderId { get { int o = __p.__offset(28); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetExchangeOrderIdBytes() { return __p.__vector_as_span<byte>(28, 1); }
#else
  public ArraySegment<byte>? GetExchangeOrderIdBytes() { return __p.__vector_as_arraysegment(28); }
#endif
  public byte[] GetExchangeOrderIdArray() { return __p.__vector_as_array<byte>(28); }
  public long OrderDate { get { int o = __p.__offset(30); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string TradeId { get { int o = __p.__offset(32); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetTradeIdBytes() { return __p.__vector_as_span<byte>(32, 1); }
#else
  public ArraySegment<byte>? GetTradeIdBytes() { return __p.__vector_as_arraysegment(32); }
#endif
  public byte[] GetTradeIdArray() { return __p.__vector_as_array<byte>(32); }
  public string HsBusinessType { get { int o = __p.__offset(34); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetHsBusinessTypeBytes() { return __p.__vector_as_span<byte>(34, 1); }
#else
  public ArraySegment<byte>? GetHsBusinessTypeBytes() { return __p.__vector_as_arraysegment(34); }
#endif
  public byte[] GetHsBusinessTypeArray() { return __p.__vector_as_array<byte>(34); }
  public double TradePrice { get { int o = __p.__offset(36); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public long TradeQty { get { int o = __p.__offset(38); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public double TradeAmt { get { int o = __p.__offset(40); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public long OccurQty { get { int o = __p.__offset(42); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public double ClearAmt { get { int o = __p.__offset(44); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double Interest { get { int o = __p.__offset(46); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double SubAmt { get { int o = __p.__offset(48); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public long SubQty { get { int o = __p.__offset(50); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string ArrivalSign { get { int o = __p.__offset(52); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetArrivalSignBytes() { return __p.__vector_as_span<byte>(52, 1); }
#else
  public ArraySegment<byte>? GetArrivalSignBytes() { return __p.__vector_as_arraysegment(52); }
#endif
  public byte[] GetArrivalSignArray() { return __p.__vector_as_array<byte>(52); }
  public long TranferInDate { get { int o = __p.__offset(54); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long ClearDate { get { int o = __p.__offset(56); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string TradeNo { get { int o = __p.__offset(58); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetTradeNoBytes() { return __p.__vector_as_span<byte>(58, 1); }
#else
  public ArraySegment<byte>? GetTradeNoBytes() { return __p.__vector_as_arraysegment(58); }
#endif
  public byte[] GetTradeNoArray() { return __p.__vector_as_array<byte>(58); }
  public string Remark { get { int o = __p.__offset(60); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetRemarkBytes() { return __p.__vector_as_span<byte>(60, 1); }
#else
  public ArraySegment<byte>? GetRemarkBytes() { return __p.__vector_as_arraysegment(60); }
#endif
  public byte[] GetRemarkArray() { return __p.__vector_as_array<byte>(60); }

  public static Offset<UnfinishedOrderReport> CreateUnfinishedOrderReport(FlatBufferBuilder builder,
      StringOffset FlowIdOffset = default(StringOffset),
      long Account = 0,
      StringOffset SecurityAccountOffset = default(StringOffset),
      long TradingDate = 0,
      StringOffset SymbolOffset = default(StringOffset),
      Market Market = Market.Unknown_Market,
      BusinessType BusinessType = BusinessType.UnknownTradeType,
      StringOffset HsUnfinishedTypeOffset = default(StringOffset),
      StringOffset HsStockTypeOffset = default(StringOffset),
      StringOffset ReportAccountOffset = default(StringOffset),
      StringOffset FrozenSymbolOffset = default(StringOffset),
      Side Side = Side.UNKNOWN_SIDE,
      StringOffset ExchangeOrderIdOffset = default(StringOffset),
      long OrderDate = 0,
      StringOffset TradeIdOffset = default(StringOffset),
      StringOffset HsBusinessTypeOffset = default(StringOffset),
      double TradePrice = 0.0,
      long TradeQty = 0,
      double TradeAmt = 0.0,
      long OccurQty = 0,
      double ClearAmt = 0.0,
      double Interest = 0.0,
      double SubAmt = 0.0,
      long SubQty = 0,
      StringOffset ArrivalSignOffset = default(StringOffset),
      long TranferInDate = 0,
      long ClearDate = 0,
      StringOffset TradeNoOffset = default(StringOffset),
      StringOffset RemarkOffset = default(StringOffset)) {
    builder.StartTable(29);
    UnfinishedOrderReport.AddClearDate(builder, ClearDate);
    UnfinishedOrderReport.AddTranferInDate(builder, TranferInDate);
    UnfinishedOrderReport.AddSubQty(builder, SubQty);
    UnfinishedOrderReport.AddSubAmt(builder, SubAmt);
    UnfinishedOrderReport.AddInterest(builder, Interest);
    UnfinishedOrderReport.AddClearAmt(builder, ClearAmt);
    UnfinishedOrderReport.AddOccurQty(builder, OccurQty);
    UnfinishedOrderReport.AddTradeAmt(builder, TradeAmt);
    UnfinishedOrderReport.AddTradeQty(builder, TradeQty);
    UnfinishedOrderReport.AddTradePrice(builder, TradePrice);
    UnfinishedOrderReport.AddOrderDate(builder, OrderDate);
    UnfinishedOrderReport.AddTradingDate(builder, TradingDate);
    UnfinishedOrderReport.AddAccount(builder, Account);
    UnfinishedOrderReport.AddRemark(builder, RemarkOffset);
    UnfinishedOrderReport.AddTradeNo(builder, TradeNoOffset);
    UnfinishedOrderReport.AddArrivalSign(builder, ArrivalSignOffset);
    UnfinishedOrderReport.AddHsBusinessType(builder, HsBusinessTypeOffset);
    UnfinishedOrderReport.AddTradeId(builder, TradeIdOffset);
    UnfinishedOrderReport.AddExchangeOrderId(builder, ExchangeOrderIdOffset);
    UnfinishedOrderReport.AddFrozenSymbol(builder, FrozenSymbolOffset);
    UnfinishedOrderReport.AddReportAccount(builder, ReportAccountOffset);
    UnfinishedOrderReport.AddHsStockType(builder, HsStockTypeOffset);
    UnfinishedOrderReport.AddHsUnfinishedType(builder, HsUnfinishedTypeOffset);
    UnfinishedOrderReport.AddSymbol(builder, SymbolOffset);
    UnfinishedOrderReport.AddSecurityAccount(builder, SecurityAccountOffset);
    UnfinishedOrderReport.AddFlowId(builder, FlowIdOffset);
    UnfinishedOrderReport.AddSide(builder, Side);
    UnfinishedOrderReport.AddBusinessType(builder, BusinessType);
    UnfinishedOrderReport.AddMarket(builder, Market);
    return UnfinishedOrderReport.EndUnfinishedOrderReport(builder);
  }

  public static void StartUnfinishedOrderReport(FlatBufferBuilder builder) { builder.StartTable(29); }
  public static void AddFlowId(FlatBufferBuilder builder, StringOffset FlowIdOffset) { builder.AddOffset(0, FlowIdOffset.Value, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static void AddSecurityAccount(FlatBufferBuilder builder, StringOffset SecurityAccountOffset) { builder.AddOffset(2, SecurityAccountOffset.Value, 0); }
  public static void AddTradingDate(FlatBufferBuilder builder, long TradingDate) { builder.AddLong(3, TradingDate, 0); }
  public static void AddSymbol(FlatBufferBuilder builder, StringOffset SymbolOffset) { builder.AddOffset(4, SymbolOffset.Value, 0); }
  public static void AddMarket(FlatBufferBuilder builder, Market Market) { builder.AddSbyte(5, (sbyte)Market, 0); }
  public static void AddBusinessType(FlatBufferBuilder builder, BusinessType BusinessType) { builder.AddSbyte(6, (sbyte)BusinessType, 0); }
  public static void AddHsUnfinishedType(FlatBufferBuilder builder, StringOffset HsUnfinishedTypeOffset) { builder.AddOffset(7, HsUnfinishedTypeOffset.Value, 0); }
  public static void AddHsStockType(FlatBufferBuilder builder, StringOffset HsStockTypeOffset) { builder.AddOffset(8, HsStockTypeOffset.Value, 0); }
  public static void AddReportAccount(FlatBufferBuilder builder, StringOffset ReportAccountOffset) { builder.AddOffset(9, ReportAccountOffset.Value, 0); }
  public static void AddFrozenSymbol(FlatBufferBuilder builder, StringOffset FrozenSymbolOffset) { builder.AddOffset(10, FrozenSymbolOffset.Value, 0); }
  public static void AddSide(FlatBufferBuilder builder, Side Side) { builder.AddSbyte(11, (sbyte)Side, 0); }
  public static void AddExchangeOrderId(FlatBufferBuilder builder, StringOffset ExchangeOrderIdOffset) { builder.AddOffset(12, ExchangeOrderIdOffset.Value, 0); }
  public static void AddOrderDate(FlatBufferBuilder builder, long OrderDate) { builder.AddLong(13, OrderDate, 0); }
  public static void AddTradeId(FlatBufferBuilder builder, StringOffset TradeIdOffset) { builder.AddOffset(14, TradeIdOffset.Value, 0); }
  public static void AddHsBusinessType(FlatBufferBuilder builder, StringOffset HsBusinessTypeOffset) { builder.AddOffset(15, HsBusinessTypeOffset.Value, 0); }
  public static void AddTradePrice(FlatBufferBuilder builder, double TradePrice) { builder.AddDouble(16, TradePrice, 0.0); }
  public static void AddTradeQty(FlatBufferBuilder builder, long TradeQty) { builder.AddLong(17, TradeQty, 0); }
  public static void AddTradeAmt(FlatBufferBuilder builder, double TradeAmt) { builder.AddDouble(18, TradeAmt, 0.0); }
  public static void AddOccurQty(FlatBufferBuilder builder, long OccurQty) { builder.AddLong(19, OccurQty, 0); }
  public static void AddClearAmt(FlatBufferBuilder builder, double ClearAmt) { builder.AddDouble(20, ClearAmt, 0.0); }
  public static void AddInterest(FlatBufferBuilder builder, double Interest) { builder.AddDouble(21, Interest, 0.0); }
  public static void AddSubAmt(FlatBufferBuilder builder, double SubAmt) { builder.AddDouble(22, SubAmt, 0.0); }
  public static void AddSubQty(FlatBufferBuilder builder, long SubQty) { builder.AddLong(23, SubQty, 0); }
  public static void AddArrivalSign(FlatBufferBuilder builder, StringOffset ArrivalSignOffset) { builder.AddOffset(24, ArrivalSignOffset.Value, 0); }
  public static void AddTranferInDate(FlatBufferBuilder builder, long TranferInDate) { builder.AddLong(25, TranferInDate, 0); }
  public static void AddClearDate(FlatBufferBuilder builder, long ClearDate) { builder.AddLong(26, ClearDate, 0); }
  public static void AddTradeNo(FlatBufferBuilder builder, StringOffset TradeNoOffset) { builder.AddOffset(27, TradeNoOffset.Value, 0); }
  public static void AddRemark(FlatBufferBuilder builder, StringOffset RemarkOffset) { builder.AddOffset(28, RemarkOffset.Value, 0); }
  public static Offset<UnfinishedOrderReport> EndUnfinishedOrderReport(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<UnfinishedOrderReport>(o);
  }
}


}
