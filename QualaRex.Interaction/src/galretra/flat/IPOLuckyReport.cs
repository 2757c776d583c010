namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct IPOLuckyReport : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static IPOLuckyReport GetRootAsIPOLuckyReport(ByteBuffer _bb) { return GetRootAsIPOLuckyReport(_bb, new IPOLuckyReport()); }
  public static IPOLuckyReport GetRootAsIPOLuckyReport(ByteBuffer _bb, IPOLuckyReport obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public IPOLuckyReport __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long LuckId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string SecurityAccount { get { int o = __p.__offset(8); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSecurityAccountBytes() { return __p.__vector_as_span<byte>(8, 1); }
#else
  public ArraySegment<byte>? GetSecurityAccountBytes() { return __p.__vector_as_arraysegment(8); }
#endif
  public byte[] GetSecurityAccountArray() { return __p.__vector_as_array<byte>(8); }
  public string Symbol { get { int o = __p.__offset(10); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSymbolBytes() { return __p.__vector_as_span<byte>(10, 1); }
#else
  public ArraySegment<byte>? GetSymbolBytes() { return __p.__vector_as_arraysegment(10); }
#endif
  public byte[] GetSymbolArray() { return __p.__vector_as_array<byte>(10); }
  public Market Market { get { int o = __p.__offset(12); return o != 0 ? (Market)__p.bb.GetSbyte(o + __p.bb_pos) : Market.Unknown_Market; } }
  public long IPOLuckyQty { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public double IPOLuckyAmt { get { int o = __p.__offset(16); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double IssuePrice { get { int o = __p.__offset(18); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public long IPOAciveCancelQty { get { int o = __p.__offset(20); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long IPOPassiveCancelQty { get { int o = __p.__offset(22); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public double IPOShortAmt { get { int o = __p.__offset(24); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public IPOStatus IPOStatus { get { int o = __p.__offset(26); return o != 0 ? (IPOStatus)__p.bb.GetSbyte(o + __p.bb_pos) : IPOStatus.UnknownIPOStatus; } }
  public IPOReportStatus IPOReportFlag { get { int o = __p.__offset(28); return o != 0 ? (IPOReportStatus)__p.bb.GetSbyte(o + __p.bb_pos) : IPOReportStatus.UnknownIPOReportStatus; } }
  public long ClearDay { get { int o = __p.__offset(30); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string Seqno { get { int o = __p.__offset(32); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSeqnoBytes() { return __p.__vector_as_span<byte>(32, 1); }
#else
  public ArraySegment<byte>? GetSeqnoBytes() { return __p.__vector_as_arraysegment(32); }
#endif
  public byte[] GetSeqnoArray() { return __p.__vector_as_array<byte>(32); }
  public string Remark { get { int o = __p.__offset(34); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetRemarkBytes() { return __p.__vector_as_span<byte>(34, 1); }
#else
  public ArraySegment<byte>? GetRemarkBytes() { return __p.__vector_as_arraysegment(34); }
#endif
  public byte[] GetRemarkArray() { return __p.__vector_as_array<byte>(34); }

  public static Offset<IPOLuckyReport> CreateIPOLuckyReport(FlatBufferBuilder builder,
      long LuckId = 0,
      long Account = 0,
      StringOffset SecurityAccountOffset = default(StringOffset),
      StringOffset SymbolOffset = default(StringOffset),
      Market Market = Market.Unknown_Market,
      long IPOLuckyQty = 0,
      double IPOLuckyAmt = 0.0,
      double IssuePrice = 0.0,
      long IPOAciveCancelQty = 0,
      long IPOPassiveCancelQty = 0,
      double IPOShortAmt = 0.0,
      IPOStatus IPOStatus = IPOStatus.UnknownIPOStatus,
      IPOReportStatus IPOReportFlag = IPOReportStatus.UnknownIPOReportStatus,
      long ClearDay = 0,
      StringOffset SeqnoOffset = default(StringOffset),
      StringOffset RemarkOffset = default(StringOffset)) {
    builder.StartTable(16);
    IPOLuckyReport.AddClearDay(builder, ClearDay);
    IPOLuckyReport.AddIPOShortAmt(builder, IPOShortAmt);
    IPOLuckyReport.AddIPOPassiveCancelQty(builder, IPOPassiveCancelQty);
    IPOLuckyReport.AddIPOAciveCancelQty(builder, IPOAciveCancelQty);
    IPOLuckyReport.AddIssuePrice(builder, IssuePrice);
    IPOLuckyReport.AddIPOLuckyAmt(builder, IPOLuckyAmt);
    IPOLuckyReport.AddIPOLuckyQty(builder, IPOLuckyQty);
    IPOLuckyReport.AddAccount(builder, Account);
    IPOLuckyReport.AddLuckId(builder, LuckId);
    IPOLuckyReport.AddRemark(builder, RemarkOffset);
    IPOLuckyReport.AddSeqno(builder, SeqnoOffset);
    IPOLuckyReport.AddSymbol(builder, SymbolOffset);
    IPOLuckyReport.AddSecurityAccount(builder, SecurityAccountOffset);
    IPOLuckyReport.AddIPOReportFlag(builder, IPOReportFlag);
    IPOLuckyReport.AddIPOStatus(builder, IPOStatus);
    IPOLuckyReport.AddMarket(builder, Market);
    return IPOLuckyReport.EndIPOLuckyReport(builder);
  }

  public static void StartIPOLuckyReport(FlatBufferBuilder builder) { builder.StartTable(16); }
  public static void AddLuckId(FlatBufferBuilder builder, long LuckId) { builder.AddLong(0, LuckId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static void AddSecurityAccount(FlatBufferBuilder builder, StringOffset SecurityAccountOffset) { builder.AddOffset(2, SecurityAccountOffset.Value, 0); }
  public static void AddSymbol(FlatBufferBuilder builder, StringOffset SymbolOffset) { builder.AddOffset(3, SymbolOffset.Value, 0); }
  public static void AddMarket(FlatBufferBuilder builder, Market Market) { builder.AddSbyte(4, (sbyte)Market, 0); }
  public static void AddIPOLuckyQty(FlatBufferBuilder builder, long IPOLuckyQty) { builder.AddLong(5, IPOLuckyQty, 0); }
  public static void AddIPOLuckyAmt(FlatBufferBuilder builder, double IPOLuckyAmt) { builder.AddDouble(6, IPOLuckyAmt, 0.0); }
  public static void AddIssuePrice(FlatBufferBuilder builder, double IssuePrice) { builder.AddDouble(7, IssuePrice, 0.0); }
  public static void AddIPOAciveCancelQty(FlatBufferBuilder builder, long IPOAciveCancelQty) { builder.AddLong(8, IPOAciveCancelQty, 0); }
  public static void AddIPOPassiveCancelQty(FlatBufferBuilder builder, long IPOPassiveCancelQty) { builder.AddLong(9, IPOPassiveCancelQty, 0); }
  public static void AddIPOShortAmt(FlatBufferBuilder builder, double IPOShortAmt) { builder.AddDouble(10, IPOShortAmt, 0.0); }
  public static void AddIPOStatus(FlatBufferBuilder builder, IPOStatus IPOStatus) { builder.AddSbyte(11, (sbyte)IPOStatus, 0); }
  public static void AddIPOReportFlag(FlatBufferBuilder builder, IPOReportStatus IPOReportFlag) { builder.AddSbyte(12, (sbyte)IPOReportFlag, 0); }
  public static void AddClearDay(FlatBufferBuilder builder, long ClearDay) { builder.AddLong(13, ClearDay, 0); }
  public static void AddSeqno(FlatBufferBuilder builder, StringOffset SeqnoOffset) { builder.AddOffset(14, SeqnoOffset.Value, 0); }
  public static void AddRemark(FlatBufferBuilder builder, StringOffset RemarkOffset) { builder.AddOffset(15, RemarkOffset.Value, 0); }
  public static Offset<IPOLuckyReport> EndIPOLuckyReport(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<IPOLuckyReport>(o);
  }
}


}
