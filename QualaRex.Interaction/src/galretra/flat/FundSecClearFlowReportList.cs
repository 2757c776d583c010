namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct FundSecClearFlowReportList : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static FundSecClearFlowReportList GetRootAsFundSecClearFlowReportList(ByteBuffer _bb) { return GetRootAsFundSecClearFlowReportList(_bb, new FundSecClearFlowReportList()); }
  public static FundSecClearFlowReportList GetRootAsFundSecClearFlowReportList(ByteBuffer _bb, FundSecClearFlowReportList obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public FundSecClearFlowReportList __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public bool IsSuccess { get { int o = __p.__offset(6); return o != 0 ? 0!=__p.bb.Get(o + __p.bb_pos) : (bool)false; } }
  public bool IsLast { get { int o = __p.__offset(8); return o != 0 ? 0!=__p.bb.Get(o + __p.bb_pos) : (bool)false; } }
  public bool IsHistory { get { int o = __p.__offset(10); return o != 0 ? 0!=__p.bb.Get(o + __p.bb_pos) : (bool)false; } }
  public galretra.flat.FundSecClearFlowReport? Reports(int j) { int o = __p.__offset(12); return o != 0 ? (galretra.flat.FundSecClearFlowReport?)(new galretra.flat.FundSecClearFlowReport()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int ReportsLength { get { int o = __p.__offset(12); return o != 0 ? __p.__vector_len(o) : 0; } }
  public string Text { get { int o = __p.__offset(14); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetTextBytes() { return __p.__vector_as_span<byte>(14, 1); }
#else
  public ArraySegment<byte>? GetTextBytes() { return __p.__vector_as_arraysegment(14); }
#endif
  public byte[] GetTextArray() { return __p.__vector_as_array<byte>(14); }

  public static Offset<FundSecClearFlowReportList> CreateFundSecClearFlowReportList(FlatBufferBuilder builder,
      long RequestId = 0,
      bool IsSuccess = false,
      bool IsLast = false,
      bool IsHistory = false,
      VectorOffset ReportsOffset = default(VectorOffset),
      StringOffset TextOffset = default(StringOffset)) {
    builder.StartTable(6);
    FundSecClearFlowReportList.AddRequestId(builder, RequestId);
    FundSecClearFlowReportList.AddText(builder, TextOffset);
    FundSecClearFlowReportList.AddReports(builder, ReportsOffset);
    FundSecClearFlowReportList.AddIsHistory(builder, IsHistory);
    FundSecClearFlowReportList.AddIsLast(builder, IsLast);
    FundSecClearFlowReportList.AddIsSuccess(builder, IsSuccess);
    return FundSecClearFlowReportList.EndFundSecClearFlowReportList(builder);
  }

  public static void StartFundSecClearFlowReportList(FlatBufferBuilder builder) { builder.StartTable(6); }
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  public static void AddIsSuccess(FlatBufferBuilder builder, bool IsSuccess) { builder.AddBool(1, IsSuccess, false); }
  public static void AddIsLast(FlatBufferBuilder builder, bool IsLast) { builder.AddBool(2, IsLast, false); }
  public static void AddIsHistory(FlatBufferBuilder builder, bool IsHistory) { builder.AddBool(3, IsHistory, false); }
  public static void AddReports(FlatBufferBuilder builder, VectorOffset ReportsOffset) { builder.AddOffset(4, ReportsOffset.Value, 0); }
  public static VectorOffset CreateReportsVector(FlatBufferBuilder builder, Offset<galretra.flat.FundSecClearFlowReport>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static VectorOffset CreateReportsVectorBlock(FlatBufferBuilder builder, Offset<galretra.flat.FundSecClearFlowReport>[] data) { builder.StartVector(4, data.Length, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateReportsVectorBlock(FlatBufferBuilder builder, ArraySegment<Offset<galretra.flat.FundSecClearFlowReport>> data) { builder.StartVector(4, data.Count, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateReportsVectorBlock(FlatBufferBuilder builder, IntPtr dataPtr, int sizeInBytes) { builder.StartVector(1, sizeInBytes, 1); builder.Add<Offset<galretra.flat.FundSecClearFlowReport>>(dataPtr, sizeInBytes); return builder.EndVector(); }
  public static void StartReportsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddText(FlatBufferBuilder builder, StringOffset TextOffset) { builder.AddOffset(5, TextOffset.Value, 0); }
  public static Offset<FundSecClearFlowReportList> EndFundSecClearFlowReportList(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<FundSecClearFlowReportList>(o);
  }
}


}
