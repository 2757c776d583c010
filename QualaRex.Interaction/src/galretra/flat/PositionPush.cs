namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct PositionPush : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static PositionPush GetRootAsPositionPush(ByteBuffer _bb) { return GetRootAsPositionPush(_bb, new PositionPush()); }
  public static PositionPush GetRootAsPositionPush(ByteBuffer _bb, PositionPush obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public PositionPush __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public string Symbol { get { int o = __p.__offset(4); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSymbolBytes() { return __p.__vector_as_span<byte>(4, 1); }
#else
  public ArraySegment<byte>? GetSymbolBytes() { return __p.__vector_as_arraysegment(4); }
#endif
  public byte[] GetSymbolArray() { return __p.__vector_as_array<byte>(4); }
  public Market Market { get { int o = __p.__offset(6); return o != 0 ? (Market)__p.bb.GetSbyte(o + __p.bb_pos) : Market.Unknown_Market; } }
  public double ProfitAndLoss { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double MarketValue { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }

  public static Offset<PositionPush> CreatePositionPush(FlatBufferBuilder builder,
      StringOffset SymbolOffset = default(StringOffset),
      Market Market = Market.Unknown_Market,
      double ProfitAndLoss = 0.0,
      double MarketValue = 0.0) {
    builder.StartTable(4);
    PositionPush.AddMarketValue(builder, MarketValue);
    PositionPush.AddProfitAndLoss(builder, ProfitAndLoss);
    PositionPush.AddSymbol(builder, SymbolOffset);
    PositionPush.AddMarket(builder, Market);
    return PositionPush.EndPositionPush(builder);
  }

  public static void StartPositionPush(FlatBufferBuilder builder) { builder.StartTable(4); }
  public static void AddSymbol(FlatBufferBuilder builder, StringOffset SymbolOffset) { builder.AddOffset(0, SymbolOffset.Value, 0); }
  public static void AddMarket(FlatBufferBuilder builder, Market Market) { builder.AddSbyte(1, (sbyte)Market, 0); }
  public static void AddProfitAndLoss(FlatBufferBuilder builder, double ProfitAndLoss) { builder.AddDouble(2, ProfitAndLoss, 0.0); }
  public static void AddMarketValue(FlatBufferBuilder builder, double MarketValue) { builder.AddDouble(3, MarketValue, 0.0); }
  public static Offset<PositionPush> EndPositionPush(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<PositionPush>(o);
  }
}


}
