namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct ColData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static ColData GetRootAsColData(ByteBuffer _bb) { return GetRootAsColData(_bb, new ColData()); }
  public static ColData GetRootAsColData(ByteBuffer _bb, ColData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public ColData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public string ColName { get { int o = __p.__offset(4); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetColNameBytes() { return __p.__vector_as_span<byte>(4, 1); }
#else
  public ArraySegment<byte>? GetColNameBytes() { return __p.__vector_as_arraysegment(4); }
#endif
  public byte[] GetColNameArray() { return __p.__vector_as_array<byte>(4); }
  public string ColValue { get { int o = __p.__offset(6); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetColValueBytes() { return __p.__vector_as_span<byte>(6, 1); }
#else
  public ArraySegment<byte>? GetColValueBytes() { return __p.__vector_as_arraysegment(6); }
#endif
  public byte[] GetColValueArray() { return __p.__vector_as_array<byte>(6); }

  public static Offset<ColData> CreateColData(FlatBufferBuilder builder,
      StringOffset ColNameOffset = default(StringOffset),
      StringOffset ColValueOffset = default(StringOffset)) {
    builder.StartTable(2);
    ColData.AddColValue(builder, ColValueOffset);
    ColData.AddColName(builder, ColNameOffset);
    return ColData.EndColData(builder);
  }

  public static void StartColData(FlatBufferBuilder builder) { builder.StartTable(2); }
  public static void AddColName(FlatBufferBuilder builder, StringOffset ColNameOffset) { builder.AddOffset(0, ColNameOffset.Value, 0); }
  public static void AddColValue(FlatBufferBuilder builder, StringOffset ColValueOffset) { builder.AddOffset(1, ColValueOffset.Value, 0); }
  public static Offset<ColData> EndColData(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<ColData>(o);
  }
}


}
