namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct QueryClientAccountReport : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static QueryClientAccountReport GetRootAsQueryClientAccountReport(ByteBuffer _bb) { return GetRootAsQueryClientAccountReport(_bb, new QueryClientAccountReport()); }
  public static QueryClientAccountReport GetRootAsQueryClientAccountReport(ByteBuffer _bb, QueryClientAccountReport obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public QueryClientAccountReport __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public galretra.flat.CsrAccountInfo? Data(int j) { int o = __p.__offset(6); return o != 0 ? (galretra.flat.CsrAccountInfo?)(new galretra.flat.CsrAccountInfo()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int DataLength { get { int o = __p.__offset(6); return o != 0 ? __p.__vector_len(o) : 0; } }
  public bool IsSuccess { get { int o = __p.__offset(8); return o != 0 ? 0!=__p.bb.Get(o + __p.bb_pos) : (bool)false; } }
  public string Text { get { int o = __p.__offset(10); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetTextBytes() { return __p.__vector_as_span<byte>(10, 1); }
#else
  public ArraySegment<byte>? GetTextBytes() { return __p.__vector_as_arraysegment(10); }
#endif
  public byte[] GetTextArray() { return __p.__vector_as_array<byte>(10); }

  public static Offset<QueryClientAccountReport> CreateQueryClientAccountReport(FlatBufferBuilder builder,
      long RequestId = 0,
      VectorOffset DataOffset = default(VectorOffset),
      bool IsSuccess = false,
      StringOffset TextOffset = default(StringOffset)) {
    builder.StartTable(4);
    QueryClientAccountReport.AddRequestId(builder, RequestId);
    QueryClientAccountReport.AddText(builder, TextOffset);
    QueryClientAccountReport.AddData(builder, DataOffset);
    QueryClientAccountReport.AddIsSuccess(builder, IsSuccess);
    return QueryClientAccountReport.EndQueryClientAccountReport(builder);
  }

  public static void StartQueryClientAccountReport(FlatBufferBuilder builder) { builder.StartTable(4); }
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  public static void AddData(FlatBufferBuilder builder, VectorOffset DataOffset) { builder.AddOffset(1, DataOffset.Value, 0); }
  public static VectorOffset CreateDataVector(FlatBufferBuilder builder, Offset<galretra.flat.CsrAccountInfo>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static VectorOffset CreateDataVectorBlock(FlatBufferBuilder builder, Offset<galretra.flat.CsrAccountInfo>[] data) { builder.StartVector(4, data.Length, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateDataVectorBlock(FlatBufferBuilder builder, ArraySegment<Offset<galretra.flat.CsrAccountInfo>> data) { builder.StartVector(4, data.Count, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateDataVectorBlock(FlatBufferBuilder builder, IntPtr dataPtr, int sizeInBytes) { builder.StartVector(1, sizeInBytes, 1); builder.Add<Offset<galretra.flat.CsrAccountInfo>>(dataPtr, sizeInBytes); return builder.EndVector(); }
  public static void StartDataVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddIsSuccess(FlatBufferBuilder builder, bool IsSuccess) { builder.AddBool(2, IsSuccess, false); }
  public static void AddText(FlatBufferBuilder builder, StringOffset TextOffset) { builder.AddOffset(3, TextOffset.Value, 0); }
  public static Offset<QueryClientAccountReport> EndQueryClientAccountReport(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<QueryClientAccountReport>(o);
  }
}


}
