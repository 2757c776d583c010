namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct SysDictionaryQueryResponse : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static SysDictionaryQueryResponse GetRootAsSysDictionaryQueryResponse(ByteBuffer _bb) { return GetRootAsSysDictionaryQueryResponse(_bb, new SysDictionaryQueryResponse()); }
  public static SysDictionaryQueryResponse GetRootAsSysDictionaryQueryResponse(ByteBuffer _bb, SysDictionaryQueryResponse obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public SysDictionaryQueryResponse __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public galretra.flat.SysDictionary? Datas(int j) { int o = __p.__offset(6); return o != 0 ? (galretra.flat.SysDictionary?)(new galretra.flat.SysDictionary()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int DatasLength { get { int o = __p.__offset(6); return o != 0 ? __p.__vector_len(o) : 0; } }
  public bool IsSuccess { get { int o = __p.__offset(8); return o != 0 ? 0!=__p.bb.Get(o + __p.bb_pos) : (bool)false; } }
  public bool IsLast { get { int o = __p.__offset(10); return o != 0 ? 0!=__p.bb.Get(o + __p.bb_pos) : (bool)false; } }
  public string Text { get { int o = __p.__offset(12); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetTextBytes() { return __p.__vector_as_span<byte>(12, 1); }
#else
  public ArraySegment<byte>? GetTextBytes() { return __p.__vector_as_arraysegment(12); }
#endif
  public byte[] GetTextArray() { return __p.__vector_as_array<byte>(12); }

  public static Offset<SysDictionaryQueryResponse> CreateSysDictionaryQueryResponse(FlatBufferBuilder builder,
      long RequestId = 0,
      VectorOffset DatasOffset = default(VectorOffset),
      bool IsSuccess = false,
      bool IsLast = false,
      StringOffset TextOffset = default(StringOffset)) {
    builder.StartTable(5);
    SysDictionaryQueryResponse.AddRequestId(builder, RequestId);
    SysDictionaryQueryResponse.AddText(builder, TextOffset);
    SysDictionaryQueryResponse.AddDatas(builder, DatasOffset);
    SysDictionaryQueryResponse.AddIsLast(builder, IsLast);
    SysDictionaryQueryResponse.AddIsSuccess(builder, IsSuccess);
    return SysDictionaryQueryResponse.EndSysDictionaryQueryResponse(builder);
  }

  public static void StartSysDictionaryQueryResponse(FlatBufferBuilder builder) { builder.StartTable(5); }
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  public static void AddDatas(FlatBufferBuilder builder, VectorOffset DatasOffset) { builder.AddOffset(1, DatasOffset.Value, 0); }
  public static VectorOffset CreateDatasVector(FlatBufferBuilder builder, Offset<galretra.flat.SysDictionary>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static VectorOffset CreateDatasVectorBlock(FlatBufferBuilder builder, Offset<galretra.flat.SysDictionary>[] data) { builder.StartVector(4, data.Length, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateDatasVectorBlock(FlatBufferBuilder builder, ArraySegment<Offset<galretra.flat.SysDictionary>> data) { builder.StartVector(4, data.Count, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateDatasVectorBlock(FlatBufferBuilder builder, IntPtr dataPtr, int sizeInBytes) { builder.StartVector(1, sizeInBytes, 1); builder.Add<Offset<galretra.flat.SysDictionary>>(dataPtr, sizeInBytes); return builder.EndVector(); }
  public static void StartDatasVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddIsSuccess(FlatBufferBuilder builder, bool IsSuccess) { builder.AddBool(2, IsSuccess, false); }
  public static void AddIsLast(FlatBufferBuilder builder, bool IsLast) { builder.AddBool(3, IsLast, false); }
  public static void AddText(FlatBufferBuilder builder, StringOffset TextOffset) { builder.AddOffset(4, TextOffset.Value, 0); }
  public static Offset<SysDictionaryQueryResponse> EndSysDictionaryQueryResponse(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<SysDictionaryQueryResponse>(o);
  }
}


}
