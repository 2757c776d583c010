namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct PositionReport : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static PositionReport GetRootAsPositionReport(ByteBuffer _bb) { return GetRootAsPositionReport(_bb, new PositionReport()); }
  public static PositionReport GetRootAsPositionReport(ByteBuffer _bb, PositionReport obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public PositionReport __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long Account { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string Symbol { get { int o = __p.__offset(6); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSymbolBytes() { return __p.__vector_as_span<byte>(6, 1); }
#else
  public ArraySegment<byte>? GetSymbolBytes() { return __p.__vector_as_arraysegment(6); }
#endif
  public byte[] GetSymbolArray() { return __p.__vector_as_array<byte>(6); }
  public Market Market { get { int o = __p.__offset(8); return o != 0 ? (Market)__p.bb.GetSbyte(o + __p.bb_pos) : Market.Unknown_Market; } }
  public SecurityPositionType PositionType { get { int o = __p.__offset(10); return o != 0 ? (SecurityPositionType)__p.bb.GetSbyte(o + __p.bb_pos) : SecurityPositionType.UnknownPositionType; } }
  public Side Side { get { int o = __p.__offset(12); return o != 0 ? (Side)__p.bb.GetSbyte(o + __p.bb_pos) : Side.UNKNOWN_SIDE; } }
  public long YesterdayQty { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long AvailableQty { get { int o = __p.__offset(16); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long LastestQty { get { int o = __p.__offset(18); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long FrozenQty { get { int o = __p.__offset(20); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public double Margin { get { int o = __p.__offset(22); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double CostPrice { get { int o = __p.__offset(24); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double ProfitAndLoss { get { int o = __p.__offset(26); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public long CombinationQty { get { int o = __p.__offset(28); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public OptionPositionType OptionPositionType { get { int o = __p.__offset(30); return o != 0 ? (OptionPositionType)__p.bb.GetSbyte(o + __p.bb_pos) : OptionPositionType.UnknownOptionPositionType; } }
  public CallOrPut CallOrPut { get { int o = __p.__offset(32); return o != 0 ? (CallOrPut)__p.bb.GetSbyte(o + __p.bb_pos) : CallOrPut.UnknownCallOrPut; } }
  public long OpenQty { get { int o = __p.__offset(34); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long CloseQty { get { int o = __p.__offset(36); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long TradingDay { get { int o = __p.__offset(38); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public double MarketValue { get { int o = __p.__offset(40); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public string SecurityAccount { get { int o = __p.__offset(42); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSecurityAccountBytes() { return __p.__vector_as_span<byte>(42, 1); }
#else
  public ArraySegment<byte>? GetSecurityAccountBytes() { return __p.__vector_as_arraysegment(42); }
#endif
  public byte[] GetSecurityAccountArray() { return __p.__vector_as_array<byte>(42); }

  public static Offset<PositionReport> CreatePositionReport(FlatBufferBuilder builder,
      long Account = 0,
      StringOffset SymbolOffset = default(StringOffset),
      Market Market = Market.Unknown_Market,
      SecurityPositionType PositionType = SecurityPositionType.UnknownPositionType,
      Side Side = Side.UNKNOWN_SIDE,
      long YesterdayQty = 0,
      long AvailableQty = 0,
      long LastestQty = 0,
      long FrozenQty = 0,
      double Margin = 0.0,
      double CostPrice = 0.0,
      double ProfitAndLoss = 0.0,
      long CombinationQty = 0,
      OptionPositionType OptionPositionType = OptionPositionType.UnknownOptionPositionType,
      CallOrPut CallOrPut = CallOrPut.UnknownCallOrPut,
      long OpenQty = 0,
      long CloseQty = 0,
      long TradingDay = 0,
      double MarketValue = 0.0,
      StringOffset SecurityAccountOffset = default(StringOffset)) {
    builder.StartTable(20);
    PositionReport.AddMarketValue(builder, MarketValue);
    PositionReport.AddTradingDay(builder, TradingDay);
    PositionReport.AddCloseQty(builder, CloseQty);
    PositionReport.AddOpenQty(builder, OpenQty);
    PositionReport.AddCombinationQty(builder, CombinationQty);
    PositionReport.AddProfitAndLoss(builder, ProfitAndLoss);
    PositionReport.AddCostPrice(builder, CostPrice);
    PositionReport.AddMargin(builder, Margin);
    PositionReport.AddFrozenQty(builder, FrozenQty);
    PositionReport.AddLastestQty(builder, LastestQty);
    PositionReport.AddAvailableQty(builder, AvailableQty);
    PositionReport.AddYesterdayQty(builder, YesterdayQty);
    PositionReport.AddAccount(builder, Account);
    PositionReport.AddSecurityAccount(builder, SecurityAccountOffset);
    PositionReport.AddSymbol(builder, SymbolOffset);
    PositionReport.AddCallOrPut(builder, CallOrPut);
    PositionReport.AddOptionPositionType(builder, OptionPositionType);
    PositionReport.AddSide(builder, Side);
    PositionReport.AddPositionType(builder, PositionType);
    PositionReport.AddMarket(builder, Market);
    return PositionReport.EndPositionReport(builder);
  }

  public static void StartPositionReport(FlatBufferBuilder builder) { builder.StartTable(20); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(0, Account, 0); }
  public static void AddSymbol(FlatBufferBuilder builder, StringOffset SymbolOffset) { builder.AddOffset(1, SymbolOffset.Value, 0); }
  public static void AddMarket(FlatBufferBuilder builder, Market Market) { builder.AddSbyte(2, (sbyte)Market, 0); }
  public static void AddPositionType(FlatBufferBuilder builder, SecurityPositionType PositionType) { builder.AddSbyte(3, (sbyte)PositionType, 0); }
  public static void AddSide(FlatBufferBuilder builder, Side Side) { builder.AddSbyte(4, (sbyte)Side, 0); }
  public static void AddYesterdayQty(FlatBufferBuilder builder, long YesterdayQty) { builder.AddLong(5, YesterdayQty, 0); }
  public static void AddAvailableQty(FlatBufferBuilder builder, long AvailableQty) { builder.AddLong(6, AvailableQty, 0); }
  public static void AddLastestQty(FlatBufferBuilder builder, long LastestQty) { builder.AddLong(7, LastestQty, 0); }
  public static void AddFrozenQty(FlatBufferBuilder builder, long FrozenQty) { builder.AddLong(8, FrozenQty, 0); }
  public static void AddMargin(FlatBufferBuilder builder, double Margin) { builder.AddDouble(9, Margin, 0.0); }
  public static void AddCostPrice(FlatBufferBuilder builder, double CostPrice) { builder.AddDouble(10, CostPrice, 0.0); }
  public static void AddProfitAndLoss(FlatBufferBuilder builder, double ProfitAndLoss) { builder.AddDouble(11, ProfitAndLoss, 0.0); }
  public static void AddCombinationQty(FlatBufferBuilder builder, long CombinationQty) { builder.AddLong(12, CombinationQty, 0); }
  public static void AddOptionPositionType(FlatBufferBuilder builder, OptionPositionType OptionPositionType) { builder.AddSbyte(13, (sbyte)OptionPositionType, 0); }
  public static void AddCallOrPut(FlatBufferBuilder builder, CallOrPut CallOrPut) { builder.AddSbyte(14, (sbyte)CallOrPut, 0); }
  public static void AddOpenQty(FlatBufferBuilder builder, long OpenQty) { builder.AddLong(15, OpenQty, 0); }
  public static void AddCloseQty(FlatBufferBuilder builder, long CloseQty) { builder.AddLong(16, CloseQty, 0); }
  public static void AddTradingDay(FlatBufferBuilder builder, long TradingDay) { builder.AddLong(17, TradingDay, 0); }
  public static void AddMarketValue(FlatBufferBuilder builder, double MarketValue) { builder.AddDouble(18, MarketValue, 0.0); }
  public static void AddSecurityAccount(FlatBufferBuilder builder, StringOffset SecurityAccountOffset) { builder.AddOffset(19, SecurityAccountOffset.Value, 0); }
  public static Offset<PositionReport> EndPositionReport(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<PositionReport>(o);
  }
}


}
