namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct FundTransferOrderReport : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static FundTransferOrderReport GetRootAsFundTransferOrderReport(ByteBuffer _bb) { return GetRootAsFundTransferOrderReport(_bb, new FundTransferOrderReport()); }
  public static FundTransferOrderReport GetRootAsFundTransferOrderReport(ByteBuffer _bb, FundTransferOrderReport obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public FundTransferOrderReport __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long OrderId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long ClientOrderId { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public OrdStatus Status { get { int o = __p.__offset(10); return o != 0 ? (OrdStatus)__p.bb.GetSbyte(o + __p.bb_pos) : OrdStatus.UNKNOWN_STATUS; } }
  public Currency Currency { get { int o = __p.__offset(12); return o != 0 ? (Currency)__p.bb.GetSbyte(o + __p.bb_pos) : Currency.UnknownCurrency; } }
  public TransferSide Side { get { int o = __p.__offset(14); return o != 0 ? (TransferSide)__p.bb.GetSbyte(o + __p.bb_pos) : TransferSide.UnknownTransferSide; } }
  public double TransferAmt { get { int o = __p.__offset(16); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public string RejectText { get { int o = __p.__offset(18); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetRejectTextBytes() { return __p.__vector_as_span<byte>(18, 1); }
#else
  public ArraySegment<byte>? GetRejectTextBytes() { return __p.__vector_as_arraysegment(18); }
#endif
  public byte[] GetRejectTextArray() { return __p.__vector_as_array<byte>(18); }
  public long TransactTime { get { int o = __p.__offset(20); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long UserId { get { int o = __p.__offset(22); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Token { get { int o = __p.__offset(24); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }

  public static Offset<FundTransferOrderReport> CreateFundTransferOrderReport(FlatBufferBuilder builder,
      long OrderId = 0,
      long ClientOrderId = 0,
      long Account = 0,
      OrdStatus Status = OrdStatus.UNKNOWN_STATUS,
      Currency Currency = Currency.UnknownCurrency,
      TransferSide Side = TransferSide.UnknownTransferSide,
      double TransferAmt = 0.0,
      StringOffset RejectTextOffset = default(StringOffset),
      long TransactTime = 0,
      long UserId = 0,
      long Token = 0) {
    builder.StartTable(11);
    FundTransferOrderReport.AddToken(builder, Token);
    FundTransferOrderReport.AddUserId(builder, UserId);
    FundTransferOrderReport.AddTransactTime(builder, TransactTime);
    FundTransferOrderReport.AddTransferAmt(builder, TransferAmt);
    FundTransferOrderReport.AddAccount(builder, Account);
    FundTransferOrderReport.AddClientOrderId(builder, ClientOrderId);
    FundTransferOrderReport.AddOrderId(builder, OrderId);
    FundTransferOrderReport.AddRejectText(builder, RejectTextOffset);
    FundTransferOrderReport.AddSide(builder, Side);
    FundTransferOrderReport.AddCurrency(builder, Currency);
    FundTransferOrderReport.AddStatus(builder, Status);
    return FundTransferOrderReport.EndFundTransferOrderReport(builder);
  }

  public static void StartFundTransferOrderReport(FlatBufferBuilder builder) { builder.StartTable(11); }
  public static void AddOrderId(FlatBufferBuilder builder, long OrderId) { builder.AddLong(0, OrderId, 0); }
  public static void AddClientOrderId(FlatBufferBuilder builder, long ClientOrderId) { builder.AddLong(1, ClientOrderId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(2, Account, 0); }
  public static void AddStatus(FlatBufferBuilder builder, OrdStatus Status) { builder.AddSbyte(3, (sbyte)Status, 0); }
  public static void AddCurrency(FlatBufferBuilder builder, Currency Currency) { builder.AddSbyte(4, (sbyte)Currency, 0); }
  public static void AddSide(FlatBufferBuilder builder, TransferSide Side) { builder.AddSbyte(5, (sbyte)Side, 0); }
  public static void AddTransferAmt(FlatBufferBuilder builder, double TransferAmt) { builder.AddDouble(6, TransferAmt, 0.0); }
  public static void AddRejectText(FlatBufferBuilder builder, StringOffset RejectTextOffset) { builder.AddOffset(7, RejectTextOffset.Value, 0); }
  public static void AddTransactTime(FlatBufferBuilder builder, long TransactTime) { builder.AddLong(8, TransactTime, 0); }
  public static void AddUserId(FlatBufferBuilder builder, long UserId) { builder.AddLong(9, UserId, 0); }
  public static void AddToken(FlatBufferBuilder builder, long Token) { builder.AddLong(10, Token, 0); }
  public static Offset<FundTransferOrderReport> EndFundTransferOrderReport(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<FundTransferOrderReport>(o);
  }
}


}
