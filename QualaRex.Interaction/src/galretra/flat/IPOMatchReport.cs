namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct IPOMatchReport : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static IPOMatchReport GetRootAsIPOMatchReport(ByteBuffer _bb) { return GetRootAsIPOMatchReport(_bb, new IPOMatchReport()); }
  public static IPOMatchReport GetRootAsIPOMatchReport(ByteBuffer _bb, IPOMatchReport obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public IPOMatchReport __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long MatchId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public Market Market { get { int o = __p.__offset(8); return o != 0 ? (Market)__p.bb.GetSbyte(o + __p.bb_pos) : Market.Unknown_Market; } }
  public string Symbol { get { int o = __p.__offset(10); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSymbolBytes() { return __p.__vector_as_span<byte>(10, 1); }
#else
  public ArraySegment<byte>? GetSymbolBytes() { return __p.__vector_as_arraysegment(10); }
#endif
  public byte[] GetSymbolArray() { return __p.__vector_as_array<byte>(10); }
  public string SerialNo { get { int o = __p.__offset(12); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSerialNoBytes() { return __p.__vector_as_span<byte>(12, 1); }
#else
  public ArraySegment<byte>? GetSerialNoBytes() { return __p.__vector_as_arraysegment(12); }
#endif
  public byte[] GetSerialNoArray() { return __p.__vector_as_array<byte>(12); }
  public long OccurQty { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long OrderTime { get { int o = __p.__offset(16); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string ReportNo { get { int o = __p.__offset(18); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetReportNoBytes() { return __p.__vector_as_span<byte>(18, 1); }
#else
  public ArraySegment<byte>? GetReportNoBytes() { return __p.__vector_as_arraysegment(18); }
#endif
  public byte[] GetReportNoArray() { return __p.__vector_as_array<byte>(18); }
  public long TradingDay { get { int o = __p.__offset(20); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long TradeTime { get { int o = __p.__offset(22); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long TradeQty { get { int o = __p.__offset(24); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public double TradeAmt { get { int o = __p.__offset(26); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double TradePrice { get { int o = __p.__offset(28); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public string TradeId { get { int o = __p.__offset(30); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetTradeIdBytes() { return __p.__vector_as_span<byte>(30, 1); }
#else
  public ArraySegment<byte>? GetTradeIdBytes() { return __p.__vector_as_arraysegment(30); }
#endif
  public byte[] GetTradeIdArray() { return __p.__vector_as_array<byte>(30); }
  public double ClearBalance { get { int o = __p.__offset(32); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public Side Side { get { int o = __p.__offset(34); return o != 0 ? (Side)__p.bb.GetSbyte(o + __p.bb_pos) : Side.UNKNOWN_SIDE; } }
  public double OccurBalance { get { int o = __p.__offset(36); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public string ExOrderId { get { int o = __p.__offset(38); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetExOrderIdBytes() { return __p.__vector_as_span<byte>(38, 1); }
#else
  public ArraySegment<byte>? GetExOrderIdBytes() { return __p.__vector_as_arraysegment(38); }
#endif
  public byte[] GetExOrderIdArray() { return __p.__vector_as_array<byte>(38); }
  public string BusinessStatus { get { int o = __p.__offset(40); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetBusinessStatusBytes() { return __p.__vector_as_span<byte>(40, 1); }
#else
  public ArraySegment<byte>? GetBusinessStatusBytes() { return __p.__vector_as_arraysegment(40); }
#endif
  public byte[] GetBusinessStatusArray() { return __p.__vector_as_array<byte>(40); }
  public string Remark { get { int o = __p.__offset(42); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetRemarkBytes() { return __p.__vector_as_span<byte>(42, 1); }
#else
  public ArraySegment<byte>? GetRemarkBytes() { return __p.__vector_as_arraysegment(42); }
#endif
  public byte[] GetRemarkArray() { return __p.__vector_as_array<byte>(42); }

  public static Offset<IPOMatchReport> CreateIPOMatchReport(FlatBufferBuilder builder,
      long MatchId = 0,
      long Account = 0,
      Market Market = Market.Unknown_Market,
      StringOffset SymbolOffset = default(StringOffset),
      StringOffset SerialNoOffset = default(StringOffset),
      long OccurQty = 0,
      long OrderTime = 0,
      StringOffset ReportNoOffset = default(StringOffset),
      long TradingDay = 0,
      long TradeTime = 0,
      long TradeQty = 0,
      double TradeAmt = 0.0,
      double TradePrice = 0.0,
      StringOffset TradeIdOffset = default(StringOffset),
      double ClearBalance = 0.0,
      Side Side = Side.UNKNOWN_SIDE,
      double OccurBalance = 0.0,
      StringOffset ExOrderIdOffset = default(StringOffset),
      StringOffset BusinessStatusOffset = default(StringOffset),
      StringOffset RemarkOffset = default(StringOffset)) {
    builder.StartTable(20);
    IPOMatchReport.AddOccurBalance(builder, OccurBalance);
    IPOMatchReport.AddClearBalance(builder, ClearBalance);
    IPOMatchReport.AddTradePrice(builder, TradePrice);
    IPOMatchReport.AddTradeAmt(builder, TradeAmt);
    IPOMatchReport.AddTradeQty(builder, TradeQty);
    IPOMatchReport.AddTradeTime(builder, TradeTime);
    IPOMatchReport.AddTradingDay(builder, TradingDay);
    IPOMatchReport.AddOrderTime(builder, OrderTime);
    IPOMatchReport.AddOccurQty(builder, OccurQty);
    IPOMatchReport.AddAccount(builder, Account);
    IPOMatchReport.AddMatchId(builder, MatchId);
    IPOMatchReport.AddRemark(builder, RemarkOffset);
    IPOMatchReport.AddBusinessStatus(builder, BusinessStatusOffset);
    IPOMatchReport.AddExOrderId(builder, ExOrderIdOffset);
    IPOMatchReport.AddTradeId(builder, TradeIdOffset);
    IPOMatchReport.AddReportNo(builder, ReportNoOffset);
    IPOMatchReport.AddSerialNo(builder, SerialNoOffset);
    IPOMatchReport.AddSymbol(builder, SymbolOffset);
    IPOMatchReport.AddSide(builder, Side);
    IPOMatchReport.AddMarket(builder, Market);
    return IPOMatchReport.EndIPOMatchReport(builder);
  }

  public static void StartIPOMatchReport(FlatBufferBuilder builder) { builder.StartTable(20); }
  public static void AddMatchId(FlatBufferBuilder builder, long MatchId) { builder.AddLong(0, MatchId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static void AddMarket(FlatBufferBuilder builder, Market Market) { builder.AddSbyte(2, (sbyte)Market, 0); }
  public static void AddSymbol(FlatBufferBuilder builder, StringOffset SymbolOffset) { builder.AddOffset(3, SymbolOffset.Value, 0); }
  public static void AddSerialNo(FlatBufferBuilder builder, StringOffset SerialNoOffset) { builder.AddOffset(4, SerialNoOffset.Value, 0); }
  public static void AddOccurQty(FlatBufferBuilder builder, long OccurQty) { builder.AddLong(5, OccurQty, 0); }
  public static void AddOrderTime(FlatBufferBuilder builder, long OrderTime) { builder.AddLong(6, OrderTime, 0); }
  public static void AddReportNo(FlatBufferBuilder builder, StringOffset ReportNoOffset) { builder.AddOffset(7, ReportNoOffset.Value, 0); }
  public static void AddTradingDay(FlatBufferBuilder builder, long TradingDay) { builder.AddLong(8, TradingDay, 0); }
  public static void AddTradeTime(FlatBufferBuilder builder, long TradeTime) { builder.AddLong(9, TradeTime, 0); }
  public static void AddTradeQty(FlatBufferBuilder builder, long TradeQty) { builder.AddLong(10, TradeQty, 0); }
  public static void AddTradeAmt(FlatBufferBuilder builder, double TradeAmt) { builder.AddDouble(11, TradeAmt, 0.0); }
  public static void AddTradePrice(FlatBufferBuilder builder, double TradePrice) { builder.AddDouble(12, TradePrice, 0.0); }
  public static void AddTradeId(FlatBufferBuilder builder, StringOffset TradeIdOffset) { builder.AddOffset(13, TradeIdOffset.Value, 0); }
  public static void AddClearBalance(FlatBufferBuilder builder, double ClearBalance) { builder.AddDouble(14, ClearBalance, 0.0); }
  public static void AddSide(FlatBufferBuilder builder, Side Side) { builder.AddSbyte(15, (sbyte)Side, 0); }
  public static void AddOccurBalance(FlatBufferBuilder builder, double OccurBalance) { builder.AddDouble(16, OccurBalance, 0.0); }
  public static void AddExOrderId(FlatBufferBuilder builder, StringOffset ExOrderIdOffset) { builder.AddOffset(17, ExOrderIdOffset.Value, 0); }
  public static void AddBusinessStatus(FlatBufferBuilder builder, StringOffset BusinessStatusOffset) { builder.AddOffset(18, BusinessStatusOffset.Value, 0); }
  public static void AddRemark(FlatBufferBuilder builder, StringOffset RemarkOffset) { builder.AddOffset(19, RemarkOffset.Value, 0); }
  public static Offset<IPOMatchReport> EndIPOMatchReport(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<IPOMatchReport>(o);
  }
}


}
