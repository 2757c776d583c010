namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct FundSecClearFlowReport : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static FundSecClearFlowReport GetRootAsFundSecClearFlowReport(ByteBuffer _bb) { return GetRootAsFundSecClearFlowReport(_bb, new FundSecClearFlowReport()); }
  public static FundSecClearFlowReport GetRootAsFundSecClearFlowReport(ByteBuffer _bb, FundSecClearFlowReport obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public FundSecClearFlowReport __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public string FlowId { get { int o = __p.__offset(4); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetFlowIdBytes() { return __p.__vector_as_span<byte>(4, 1); }
#else
  public ArraySegment<byte>? GetFlowIdBytes() { return __p.__vector_as_arraysegment(4); }
#endif
  public byte[] GetFlowIdArray() { return __p.__vector_as_array<byte>(4); }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long TradingDay { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long InDate { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string Symbol { get { int o = __p.__offset(12); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSymbolBytes() { return __p.__vector_as_span<byte>(12, 1); }
#else
  public ArraySegment<byte>? GetSymbolBytes() { return __p.__vector_as_arraysegment(12); }
#endif
  public byte[] GetSymbolArray() { return __p.__vector_as_array<byte>(12); }
  public string SecurityName { get { int o = __p.__offset(14); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSecurityNameBytes() { return __p.__vector_as_span<byte>(14, 1); }
#else
  public ArraySegment<byte>? GetSecurityNameBytes() { return __p.__vector_as_arraysegment(14); }
#endif
  public byte[] GetSecurityNameArray() { return __p.__vector_as_array<byte>(14); }
  public string SecurityAccount { get { int o = __p.__offset(16); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSecurityAccountBytes() { return __p.__vector_as_span<byte>(16, 1); }
#else
  public ArraySegment<byte>? GetSecurityAccountBytes() { return __p.__vector_as_arraysegment(16); }
#endif
  public byte[] GetSecurityAccountArray() { return __p.__vector_as_array<byte>(16); }
  public double TradeAmt { get { int o = __p.__offset(18); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double StandardFare { get { int o = __p.__offset(20); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double Fare { get { int o = __p.__offset(22); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double StampTax { get { int o = __p.__offset(24); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double TansferFees { get { int o = __p.__offset(26); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double Fare3 { get { int o = __p.__offset(28); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double Farex { get { int o = __p.__offset(30); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public string BusinessFlag { get { int o = __p.__offset(32); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetBusinessFlagBytes() { return __p.__vector_as_span<byte>(32, 1); }
#else
  public ArraySegment<byte>? GetBusinessFlagBytes() { return __p.__vector_as_arraysegment(32); }
#endif
  public byte[] GetBusinessFlagArray() { return __p.__vector_as_array<byte>(32); }
  public string BusinessName { get { int o = __p.__offset(34); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetBusinessNameBytes() { return __p.__vector_as_span<byte>(34, 1); }
#else
  public ArraySegment<byte>? GetBusinessNameBytes() { return __p.__vector_as_arraysegment(34); }
#endif
  public byte[] GetBusinessNameArray() { return __p.__vector_as_array<byte>(34); }
  public double TradePrice { get { int o = __p.__offset(36); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double CurrentBalance { get { int o = __p.__offset(38); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public Market Market { get { int o = __p.__offset(40); return o != 0 ? (Market)__p.bb.GetSbyte(o + __p.bb_pos) : Market.Unknown_Market; } }
  public long TradeQty { get { int o = __p.__offset(42); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public Currency Currency { get { int o = __p.__offset(44); return o != 0 ? (Currency)__p.bb.GetSbyte(o + __p.bb_pos) : Currency.UnknownCurrency; } }
  public string Bankno { get { int o = __p.__offset(46); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetBanknoBytes() { return __p.__vector_as_span<byte>(46, 1); }
#else
  public ArraySegment<byte>? GetBanknoBytes() { return __p.__vector_as_arraysegment(46); }
#endif
  public byte[] GetBanknoArray() { return __p.__vector_as_array<byte>(46); }
  public Side Side { get { int o = __p.__offset(48); return o != 0 ? (Side)__p.bb.GetSbyte(o + __p.bb_pos) : Side.UNKNOWN_SIDE; } }
  public string ExOrderId { get { int o = __p.__offset(50); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetExOrderIdBytes() { return __p.__vector_as_span<byte>(50, 1); }
#else
  public ArraySegment<byte>? GetExOrderIdBytes() { return __p.__vector_as_arraysegment(50); }
#endif
  public byte[] GetExOrderIdArray() { return __p.__vector_as_array<byte>(50); }
  public string TradeId { get { int o = __p.__offset(52); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetTradeIdBytes() { return __p.__vector_as_span<byte>(52, 1); }
#else
  public ArraySegment<byte>? GetTradeIdBytes() { return __p.__vector_as_arraysegment(52); }
#endif
  public byte[] GetTradeIdArray() { return __p.__vector_as_array<byte>(52); }
  public long OrderTime { get { int o = __p.__offset(54); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long TradeTime { get { int o = __p.__offset(56); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long TradeDate { get { int o = __p.__offset(58); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string TradeNo { get { int o = __p.__offset(60); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetTradeNoBytes() { return __p.__vector_as_span<byte>(60, 1); }
#else
  public ArraySegment<byte>? GetTradeNoBytes() { return __p.__vector_as_arraysegment(60); }
#endif
  public byte[] GetTradeNoArray() { return __p.__vector_as_array<byte>(60); }
  public string Remark { get { int o = __p.__offset(62); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetRemarkBytes() { return __p.__vector_as_span<byte>(62, 1); }
#else
  public ArraySegment<byte>? GetRemarkBytes() { return __p.__vector_as_arraysegment(62); }
#endif
  public byte[] GetRemarkArray() { return __p.__vector_as_array<byte>(62); }
  public double OccurBalance { get { int o = __p.__offset(64); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }

  public static Offset<FundSecClearFlowReport> CreateFundSecClearFlowReport(FlatBufferBuilder builder,
      StringOffset FlowIdOffset = default(StringOffset),
      long Account = 0,
      long TradingDay = 0,
      long InDate = 0,
      StringOffset SymbolOffset = default(StringOffset),
      StringOffset SecurityNameOffset = default(StringOffset),
      StringOffset SecurityAccountOffset = default(StringOffset),
      double TradeAmt = 0.0,
      double StandardFare = 0.0,
      double Fare = 0.0,
      double StampTax = 0.0,
      double TansferFees = 0.0,
      double Fare3 = 0.0,
      double Farex = 0.0,
      StringOffset BusinessFlagOffset = default(StringOffset),
      StringOffset BusinessNameOffset = default(StringOffset),
      double TradePrice = 0.0,
      double CurrentBalance = 0.0,
      Market Market = Market.Unknown_Market,
      long TradeQty = 0,
      Currency Currency = Currency.UnknownCurrency,
      StringOffset BanknoOffset = default(StringOffset),
      Side Side = Side.UNKNOWN_SIDE,
      StringOffset ExOrderIdOffset = default(StringOffset),
      StringOffset TradeIdOffset = default(StringOffset),
      long OrderTime = 0,
      long TradeTime = 0,
      long TradeDate = 0,
      StringOffset TradeNoOffset = default(StringOffset),
      StringOffset RemarkOffset = default(StringOffset),
      double OccurBalance = 0.0) {
    builder.StartTable(31);
    FundSecClearFlowReport.AddOccurBalance(builder, OccurBalance);
    FundSecClearFlowReport.AddTradeDate(builder, TradeDate);
    FundSecClearFlowReport.AddTradeTime(builder, TradeTime);
    FundSecClearFlowReport.AddOrderTime(builder, OrderTime);
    FundSecClearFlowReport.AddTradeQty(builder, TradeQty);
    FundSecClearFlowReport.AddCurrentBalance(builder, CurrentBalance);
    FundSecClearFlowReport.AddTradePrice(builder, TradePrice);
    FundSecClearFlowReport.AddFarex(builder, Farex);
    FundSecClearFlowReport.AddFare3(builder, Fare3);
    FundSecClearFlowReport.AddTansferFees(builder, TansferFees);
    FundSecClearFlowReport.AddStampTax(builder, StampTax);
    FundSecClearFlowReport.AddFare(builder, Fare);
    FundSecClearFlowReport.AddStandardFare(builder, StandardFare);
    FundSecClearFlowReport.AddTradeAmt(builder, TradeAmt);
    FundSecClearFlowReport.AddInDate(builder, InDate);
    FundSecClearFlowReport.AddTradingDay(builder, TradingDay);
    FundSecClearFlowReport.AddAccount(builder, Account);
    FundSecClearFlowReport.AddRemark(builder, RemarkOffset);
    FundSecClearFlowReport.AddTradeNo(builder, TradeNoOffset);
    FundSecClearFlowReport.AddTradeId(builder, TradeIdOffset);
    FundSecClearFlowReport.AddExOrderId(builder, ExOrderIdOffset);
    FundSecClearFlowReport.AddBankno(builder, BanknoOffset);
    FundSecClearFlowReport.AddBusinessName(builder, BusinessNameOffset);
    FundSecClearFlowReport.AddBusinessFlag(builder, BusinessFlagOffset);
    FundSecClearFlowReport.AddSecurityAccount(builder, SecurityAccountOffset);
    FundSecClearFlowReport.AddSecurityName(builder, SecurityNameOffset);
    FundSecClearFlowReport.AddSymbol(builder, SymbolOffset);
    FundSecClearFlowReport.AddFlowId(builder, FlowIdOffset);
    FundSecClearFlowReport.AddSide(builder, Side);
    FundSecClearFlowReport.AddCurrency(builder, Currency);
    FundSecClearFlowReport.AddMarket(builder, Market);
    return FundSecClearFlowReport.EndFundSecClearFlowReport(builder);
  }

  public static void StartFundSecClearFlowReport(FlatBufferBuilder builder) { builder.StartTable(31); }
  public static void AddFlowId(FlatBufferBuilder builder, StringOffset FlowIdOffset) { builder.AddOffset(0, FlowIdOffset.Value, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static void AddTradingDay(FlatBufferBuilder builder, long TradingDay) { builder.AddLong(2, TradingDay, 0); }
  public static void AddInDate(FlatBufferBuilder builder, long InDate) { builder.AddLong(3, InDate, 0); }
  public static void AddSymbol(FlatBufferBuilder builder, StringOffset SymbolOffset) { builder.AddOffset(4, SymbolOffset.Value, 0); }
  public static void AddSecurityName(FlatBufferBuilder builder, StringOffset SecurityNameOffset) { builder.AddOffset(5, SecurityNameOffset.Value, 0); }
  public static void AddSecurityAccount(FlatBufferBuilder builder, StringOffset SecurityAccountOffset) { builder.AddOffset(6, SecurityAccountOffset.Value, 0); }
  public static void AddTradeAmt(FlatBufferBuilder builder, double TradeAmt) { builder.AddDouble(7, TradeAmt, 0.0); }
  public static void AddStandardFare(FlatBufferBuilder builder, double StandardFare) { builder.AddDouble(8, StandardFare, 0.0); }
  public static void AddFare(FlatBufferBuilder builder, double Fare) { builder.AddDouble(9, Fare, 0.0); }
  public static void AddStampTax(FlatBufferBuilder builder, double StampTax) { builder.AddDouble(10, StampTax, 0.0); }
  public static void AddTansferFees(FlatBufferBuilder builder, double TansferFees) { builder.AddDouble(11, TansferFees, 0.0); }
  public static void AddFare3(FlatBufferBuilder builder, double Fare3) { builder.AddDouble(12, Fare3, 0.0); }
  public static void AddFarex(FlatBufferBuilder builder, double Farex) { builder.AddDouble(13, Farex, 0.0); }
  public static void AddBusinessFlag(FlatBufferBuilder builder, StringOffset BusinessFlagOffset) { builder.AddOffset(14, BusinessFlagOffset.Value, 0); }
  public static void AddBusinessName(FlatBufferBuilder builder, StringOffset BusinessNameOffset) { builder.AddOffset(15, BusinessNameOffset.Value, 0); }
  public static void AddTradePrice(FlatBufferBuilder builder, double TradePrice) { builder.AddDouble(16, TradePrice, 0.0); }
  public static void AddCurrentBalance(FlatBufferBuilder builder, double CurrentBalance) { builder.AddDouble(17, CurrentBalance, 0.0); }
  public static void AddMarket(FlatBufferBuilder builder, Market Market) { builder.AddSbyte(18, (sbyte)Market, 0); }
  public static void AddTradeQty(FlatBufferBuilder builder, long TradeQty) { builder.AddLong(19, TradeQty, 0); }
  public static void AddCurrency(FlatBufferBuilder builder, Currency Currency) { builder.AddSbyte(20, (sbyte)Currency, 0); }
  public static void AddBankno(FlatBufferBuilder builder, StringOffset BanknoOffset) { builder.AddOffset(21, BanknoOffset.Value, 0); }
  public static void AddSide(FlatBufferBuilder builder, Side Side) { builder.AddSbyte(22, (sbyte)Side, 0); }
  public static void AddExOrderId(FlatBufferBuilder builder, StringOffset ExOrderIdOffset) { builder.AddOffset(23, ExOrderIdOffset.Value, 0); }
  public static void AddTradeId(FlatBufferBuilder builder, StringOffset TradeIdOffset) { builder.AddOffset(24, TradeIdOffset.Value, 0); }
  public static void AddOrderTime(FlatBufferBuilder builder, long OrderTime) { builder.AddLong(25, OrderTime, 0); }
  public static void AddTradeTime(FlatBufferBuilder builder, long TradeTime) { builder.AddLong(26, TradeTime, 0); }
  public static void AddTradeDate(FlatBufferBuilder builder, long TradeDate) { builder.AddLong(27, TradeDate, 0); }
  public static void AddTradeNo(FlatBufferBuilder builder, StringOffset TradeNoOffset) { builder.AddOffset(28, TradeNoOffset.Value, 0); }
  public static void AddRemark(FlatBufferBuilder builder, StringOffset RemarkOffset) { builder.AddOffset(29, RemarkOffset.Value, 0); }
  public static void AddOccurBalance(FlatBufferBuilder builder, double OccurBalance) { builder.AddDouble(30, OccurBalance, 0.0); }
  public static Offset<FundSecClearFlowReport> EndFundSecClearFlowReport(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<FundSecClearFlowReport>(o);
  }
}


}
