namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct GeneralStrategyTemplate : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static GeneralStrategyTemplate GetRootAsGeneralStrategyTemplate(ByteBuffer _bb) { return GetRootAsGeneralStrategyTemplate(_bb, new GeneralStrategyTemplate()); }
  public static GeneralStrategyTemplate GetRootAsGeneralStrategyTemplate(ByteBuffer _bb, GeneralStrategyTemplate obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public GeneralStrategyTemplate __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long StrategyConfigID { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public int UserId { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public string StrategyCode { get { int o = __p.__offset(8); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetStrategyCodeBytes() { return __p.__vector_as_span<byte>(8, 1); }
#else
  public ArraySegment<byte>? GetStrategyCodeBytes() { return __p.__vector_as_arraysegment(8); }
#endif
  public byte[] GetStrategyCodeArray() { return __p.__vector_as_array<byte>(8); }
  public string StrategyParameter { get { int o = __p.__offset(10); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetStrategyParameterBytes() { return __p.__vector_as_span<byte>(10, 1); }
#else
  public ArraySegment<byte>? GetStrategyParameterBytes() { return __p.__vector_as_arraysegment(10); }
#endif
  public byte[] GetStrategyParameterArray() { return __p.__vector_as_array<byte>(10); }
  public string ConfigCode { get { int o = __p.__offset(12); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetConfigCodeBytes() { return __p.__vector_as_span<byte>(12, 1); }
#else
  public ArraySegment<byte>? GetConfigCodeBytes() { return __p.__vector_as_arraysegment(12); }
#endif
  public byte[] GetConfigCodeArray() { return __p.__vector_as_array<byte>(12); }
  public string ConfigDesc { get { int o = __p.__offset(14); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetConfigDescBytes() { return __p.__vector_as_span<byte>(14, 1); }
#else
  public ArraySegment<byte>? GetConfigDescBytes() { return __p.__vector_as_arraysegment(14); }
#endif
  public byte[] GetConfigDescArray() { return __p.__vector_as_array<byte>(14); }

  public static Offset<GeneralStrategyTemplate> CreateGeneralStrategyTemplate(FlatBufferBuilder builder,
      long StrategyConfigID = 0,
      int UserId = 0,
      StringOffset StrategyCodeOffset = default(StringOffset),
      StringOffset StrategyParameterOffset = default(StringOffset),
      StringOffset ConfigCodeOffset = default(StringOffset),
      StringOffset ConfigDescOffset = default(StringOffset)) {
    builder.StartTable(6);
    GeneralStrategyTemplate.AddStrategyConfigID(builder, StrategyConfigID);
    GeneralStrategyTemplate.AddConfigDesc(builder, ConfigDescOffset);
    GeneralStrategyTemplate.AddConfigCode(builder, ConfigCodeOffset);
    GeneralStrategyTemplate.AddStrategyParameter(builder, StrategyParameterOffset);
    GeneralStrategyTemplate.AddStrategyCode(builder, StrategyCodeOffset);
    GeneralStrategyTemplate.AddUserId(builder, UserId);
    return GeneralStrategyTemplate.EndGeneralStrategyTemplate(builder);
  }

  public static void StartGeneralStrategyTemplate(FlatBufferBuilder builder) { builder.StartTable(6); }
  public static void AddStrategyConfigID(FlatBufferBuilder builder, long StrategyConfigID) { builder.AddLong(0, StrategyConfigID, 0); }
  public static void AddUserId(FlatBufferBuilder builder, int UserId) { builder.AddInt(1, UserId, 0); }
  public static void AddStrategyCode(FlatBufferBuilder builder, StringOffset StrategyCodeOffset) { builder.AddOffset(2, StrategyCodeOffset.Value, 0); }
  public static void AddStrategyParameter(FlatBufferBuilder builder, StringOffset StrategyParameterOffset) { builder.AddOffset(3, StrategyParameterOffset.Value, 0); }
  public static void AddConfigCode(FlatBufferBuilder builder, StringOffset ConfigCodeOffset) { builder.AddOffset(4, ConfigCodeOffset.Value, 0); }
  public static void AddConfigDesc(FlatBufferBuilder builder, StringOffset ConfigDescOffset) { builder.AddOffset(5, ConfigDescOffset.Value, 0); }
  public static Offset<GeneralStrategyTemplate> EndGeneralStrategyTemplate(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<GeneralStrategyTemplate>(o);
  }
}


}
