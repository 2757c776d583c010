namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct SysStrategyBlacklist : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static SysStrategyBlacklist GetRootAsSysStrategyBlacklist(ByteBuffer _bb) { return GetRootAsSysStrategyBlacklist(_bb, new SysStrategyBlacklist()); }
  public static SysStrategyBlacklist GetRootAsSysStrategyBlacklist(ByteBuffer _bb, SysStrategyBlacklist obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public SysStrategyBlacklist __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long BlackId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string Symbol { get { int o = __p.__offset(6); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSymbolBytes() { return __p.__vector_as_span<byte>(6, 1); }
#else
  public ArraySegment<byte>? GetSymbolBytes() { return __p.__vector_as_arraysegment(6); }
#endif
  public byte[] GetSymbolArray() { return __p.__vector_as_array<byte>(6); }
  public Exchange Exchange { get { int o = __p.__offset(8); return o != 0 ? (Exchange)__p.bb.GetSbyte(o + __p.bb_pos) : Exchange.Unknow; } }
  public RiskLevel RiskLevel { get { int o = __p.__offset(10); return o != 0 ? (RiskLevel)__p.bb.GetSbyte(o + __p.bb_pos) : RiskLevel.MONITORING; } }
  public string Remark { get { int o = __p.__offset(12); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetRemarkBytes() { return __p.__vector_as_span<byte>(12, 1); }
#else
  public ArraySegment<byte>? GetRemarkBytes() { return __p.__vector_as_arraysegment(12); }
#endif
  public byte[] GetRemarkArray() { return __p.__vector_as_array<byte>(12); }

  public static Offset<SysStrategyBlacklist> CreateSysStrategyBlacklist(FlatBufferBuilder builder,
      long BlackId = 0,
      StringOffset SymbolOffset = default(StringOffset),
      Exchange Exchange = Exchange.Unknow,
      RiskLevel RiskLevel = RiskLevel.MONITORING,
      StringOffset RemarkOffset = default(StringOffset)) {
    builder.StartTable(5);
    SysStrategyBlacklist.AddBlackId(builder, BlackId);
    SysStrategyBlacklist.AddRemark(builder, RemarkOffset);
    SysStrategyBlacklist.AddSymbol(builder, SymbolOffset);
    SysStrategyBlacklist.AddRiskLevel(builder, RiskLevel);
    SysStrategyBlacklist.AddExchange(builder, Exchange);
    return SysStrategyBlacklist.EndSysStrategyBlacklist(builder);
  }

  public static void StartSysStrategyBlacklist(FlatBufferBuilder builder) { builder.StartTable(5); }
  public static void AddBlackId(FlatBufferBuilder builder, long BlackId) { builder.AddLong(0, BlackId, 0); }
  public static void AddSymbol(FlatBufferBuilder builder, StringOffset SymbolOffset) { builder.AddOffset(1, SymbolOffset.Value, 0); }
  public static void AddExchange(FlatBufferBuilder builder, Exchange Exchange) { builder.AddSbyte(2, (sbyte)Exchange, 0); }
  public static void AddRiskLevel(FlatBufferBuilder builder, RiskLevel RiskLevel) { builder.AddSbyte(3, (sbyte)RiskLevel, 0); }
  public static void AddRemark(FlatBufferBuilder builder, StringOffset RemarkOffset) { builder.AddOffset(4, RemarkOffset.Value, 0); }
  public static Offset<SysStrategyBlacklist> EndSysStrategyBlacklist(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<SysStrategyBlacklist>(o);
  }
}


}
