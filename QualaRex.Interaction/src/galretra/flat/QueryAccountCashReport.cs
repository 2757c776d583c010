namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct QueryAccountCashReport : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static QueryAccountCashReport GetRootAsQueryAccountCashReport(ByteBuffer _bb) { return GetRootAsQueryAccountCashReport(_bb, new QueryAccountCashReport()); }
  public static QueryAccountCashReport GetRootAsQueryAccountCashReport(ByteBuffer _bb, QueryAccountCashReport obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public QueryAccountCashReport __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public double CurrentBalance { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double AvailableBalance { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double WithdrawableBalance { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public TransferCashType TransferCashType { get { int o = __p.__offset(14); return o != 0 ? (TransferCashType)__p.bb.GetSbyte(o + __p.bb_pos) : TransferCashType.UNKNOWN; } }
  public bool IsSuccess { get { int o = __p.__offset(16); return o != 0 ? 0!=__p.bb.Get(o + __p.bb_pos) : (bool)false; } }
  public string Text { get { int o = __p.__offset(18); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetTextBytes() { return __p.__vector_as_span<byte>(18, 1); }
#else
  public ArraySegment<byte>? GetTextBytes() { return __p.__vector_as_arraysegment(18); }
#endif
  public byte[] GetTextArray() { return __p.__vector_as_array<byte>(18); }

  public static Offset<QueryAccountCashReport> CreateQueryAccountCashReport(FlatBufferBuilder builder,
      long RequestId = 0,
      long Account = 0,
      double CurrentBalance = 0.0,
      double AvailableBalance = 0.0,
      double WithdrawableBalance = 0.0,
      TransferCashType TransferCashType = TransferCashType.UNKNOWN,
      bool IsSuccess = false,
      StringOffset TextOffset = default(StringOffset)) {
    builder.StartTable(8);
    QueryAccountCashReport.AddWithdrawableBalance(builder, WithdrawableBalance);
    QueryAccountCashReport.AddAvailableBalance(builder, AvailableBalance);
    QueryAccountCashReport.AddCurrentBalance(builder, CurrentBalance);
    QueryAccountCashReport.AddAccount(builder, Account);
    QueryAccountCashReport.AddRequestId(builder, RequestId);
    QueryAccountCashReport.AddText(builder, TextOffset);
    QueryAccountCashReport.AddIsSuccess(builder, IsSuccess);
    QueryAccountCashReport.AddTransferCashType(builder, TransferCashType);
    return QueryAccountCashReport.EndQueryAccountCashReport(builder);
  }

  public static void StartQueryAccountCashReport(FlatBufferBuilder builder) { builder.StartTable(8); }
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static void AddCurrentBalance(FlatBufferBuilder builder, double CurrentBalance) { builder.AddDouble(2, CurrentBalance, 0.0); }
  public static void AddAvailableBalance(FlatBufferBuilder builder, double AvailableBalance) { builder.AddDouble(3, AvailableBalance, 0.0); }
  public static void AddWithdrawableBalance(FlatBufferBuilder builder, double WithdrawableBalance) { builder.AddDouble(4, WithdrawableBalance, 0.0); }
  public static void AddTransferCashType(FlatBufferBuilder builder, TransferCashType TransferCashType) { builder.AddSbyte(5, (sbyte)TransferCashType, 0); }
  public static void AddIsSuccess(FlatBufferBuilder builder, bool IsSuccess) { builder.AddBool(6, IsSuccess, false); }
  public static void AddText(FlatBufferBuilder builder, StringOffset TextOffset) { builder.AddOffset(7, TextOffset.Value, 0); }
  public static Offset<QueryAccountCashReport> EndQueryAccountCashReport(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<QueryAccountCashReport>(o);
  }
}


}
