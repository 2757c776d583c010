namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct SysDictionary : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static SysDictionary GetRootAsSysDictionary(ByteBuffer _bb) { return GetRootAsSysDictionary(_bb, new SysDictionary()); }
  public static SysDictionary GetRootAsSysDictionary(ByteBuffer _bb, SysDictionary obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public SysDictionary __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long DictId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string DictCategory { get { int o = __p.__offset(6); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetDictCategoryBytes() { return __p.__vector_as_span<byte>(6, 1); }
#else
  public ArraySegment<byte>? GetDictCategoryBytes() { return __p.__vector_as_arraysegment(6); }
#endif
  public byte[] GetDictCategoryArray() { return __p.__vector_as_array<byte>(6); }
  public string DictValue { get { int o = __p.__offset(8); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetDictValueBytes() { return __p.__vector_as_span<byte>(8, 1); }
#else
  public ArraySegment<byte>? GetDictValueBytes() { return __p.__vector_as_arraysegment(8); }
#endif
  public byte[] GetDictValueArray() { return __p.__vector_as_array<byte>(8); }
  public string DictName { get { int o = __p.__offset(10); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetDictNameBytes() { return __p.__vector_as_span<byte>(10, 1); }
#else
  public ArraySegment<byte>? GetDictNameBytes() { return __p.__vector_as_arraysegment(10); }
#endif
  public byte[] GetDictNameArray() { return __p.__vector_as_array<byte>(10); }

  public static Offset<SysDictionary> CreateSysDictionary(FlatBufferBuilder builder,
      long DictId = 0,
      StringOffset DictCategoryOffset = default(StringOffset),
      StringOffset DictValueOffset = default(StringOffset),
      StringOffset DictNameOffset = default(StringOffset)) {
    builder.StartTable(4);
    SysDictionary.AddDictId(builder, DictId);
    SysDictionary.AddDictName(builder, DictNameOffset);
    SysDictionary.AddDictValue(builder, DictValueOffset);
    SysDictionary.AddDictCategory(builder, DictCategoryOffset);
    return SysDictionary.EndSysDictionary(builder);
  }

  public static void StartSysDictionary(FlatBufferBuilder builder) { builder.StartTable(4); }
  public static void AddDictId(FlatBufferBuilder builder, long DictId) { builder.AddLong(0, DictId, 0); }
  public static void AddDictCategory(FlatBufferBuilder builder, StringOffset DictCategoryOffset) { builder.AddOffset(1, DictCategoryOffset.Value, 0); }
  public static void AddDictValue(FlatBufferBuilder builder, StringOffset DictValueOffset) { builder.AddOffset(2, DictValueOffset.Value, 0); }
  public static void AddDictName(FlatBufferBuilder builder, StringOffset DictNameOffset) { builder.AddOffset(3, DictNameOffset.Value, 0); }
  public static Offset<SysDictionary> EndSysDictionary(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<SysDictionary>(o);
  }
}


}
