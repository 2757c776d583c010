using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

namespace galretra.flat
{

public struct TwoMarketTransferCashReport : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static TwoMarketTransferCashReport GetRootAsTwoMarketTransferCashReport(ByteBuffer _bb) { return GetRootAsTwoMarketTransferCashReport(_bb, new TwoMarketTransferCashReport()); }
  public static TwoMarketTransferCashReport GetRootAsTwoMarketTransferCashReport(ByteBuffer _bb, TwoMarketTransferCashReport obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public TwoMarketTransferCashReport __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long ClientOrderId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long OrderId { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public OrdStatus Status { get { int o = __p.__offset(10); return o != 0 ? (OrdStatus)__p.bb.GetSbyte(o + __p.bb_pos) : OrdStatus.UNKNOWN_STATUS; } }
  public Currency Currency { get { int o = __p.__offset(12); return o != 0 ? (Currency)__p.bb.GetSbyte(o + __p.bb_pos) : Currency.UnknownCurrency; } }
  public TransferSide Side { get { int o = __p.__offset(14); return o != 0 ? (TransferSide)__p.bb.GetSbyte(o + __p.bb_pos) : TransferSide.UnknownTransferSide; } }
  public double Amount { get { int o = __p.__offset(16); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double BeforeAmount { get { int o = __p.__offset(18); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double PostAmount { get { int o = __p.__offset(20); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public TransferCashType TransferCashType { get { int o = __p.__offset(22); return o != 0 ? (TransferCashType)__p.bb.GetSbyte(o + __p.bb_pos) : TransferCashType.UNKNOWN; } }
  public TwoMarketDirection Direction { get { int o = __p.__offset(24); return o != 0 ? (TwoMarketDirection)__p.bb.GetSbyte(o + __p.bb_pos) : TwoMarketDirection.UnknownOperation; } }
  public string RejectText { get { int o = __p.__offset(26); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetRejectTextBytes() { return __p.__vector_as_span<byte>(26, 1); }
#else
  public ArraySegment<byte>? GetRejectTextBytes() { return __p.__vector_as_arraysegment(26); }
#endif
  public byte[] GetRejectTextArray() { return __p.__vector_as_array<byte>(26); }
  public long TransactTime { get { int o = __p.__offset(28); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }

  public static Offset<TwoMarketTransferCashReport> CreateTwoMarketTransferCashReport(FlatBufferBuilder builder,
      long ClientOrderId = 0,
      long OrderId = 0,
      long Account = 0,
      OrdStatus Status = OrdStatus.UNKNOWN_STATUS,
      Currency Currency = Currency.UnknownCurrency,
      TransferSide Side = TransferSide.UnknownTransferSide,
      double Amount = 0.0,
      double BeforeAmount = 0.0,
      double PostAmount = 0.0,
      TransferCashType TransferCashType = TransferCashType.UNKNOWN,
      TwoMarketDirection Direction = TwoMarketDirection.UnknownOperation,
      StringOffset RejectTextOffset = default(StringOffset),
      long TransactTime = 0) {
    builder.StartTable(13);
    TwoMarketTransferCashReport.AddTransactTime(builder, TransactTime);
    TwoMarketTransferCashReport.AddPostAmount(builder, PostAmount);
    TwoMarketTransferCashReport.AddBeforeAmount(builder, BeforeAmount);
    TwoMarketTransferCashReport.AddAmount(builder, Amount);
    TwoMarketTransferCashReport.AddAccount(builder, Account);
    TwoMarketTransferCashReport.AddOrderId(builder, OrderId);
    TwoMarketTransferCashReport.AddClientOrderId(builder, ClientOrderId);
    TwoMarketTransferCashReport.AddRejectText(builder, RejectTextOffset);
    TwoMarketTransferCashReport.AddDirection(builder, Direction);
    TwoMarketTransferCashReport.AddTransferCashType(builder, TransferCashType);
    TwoMarketTransferCashReport.AddSide(builder, Side);
    TwoMarketTransferCashReport.AddCurrency(builder, Currency);
    TwoMarketTransferCashReport.AddStatus(builder, Status);
    return TwoMarketTransferCashReport.EndTwoMarketTransferCashReport(builder);
  }

  public static void StartTwoMarketTransferCashReport(FlatBufferBuilder builder) { builder.StartTable(13); }
  public static void AddClientOrderId(FlatBufferBuilder builder, long ClientOrderId) { builder.AddLong(0, ClientOrderId, 0); }
  public static void AddOrderId(FlatBufferBuilder builder, long OrderId) { builder.AddLong(1, OrderId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(2, Account, 0); }
  public static void AddStatus(FlatBufferBuilder builder, OrdStatus Status) { builder.AddSbyte(3, (sbyte)Status, 0); }
  public static void AddCurrency(FlatBufferBuilder builder, Currency Currency) { builder.AddSbyte(4, (sbyte)Currency, 0); }
  public static void AddSide(FlatBufferBuilder builder, TransferSide Side) { builder.AddSbyte(5, (sbyte)Side, 0); }
  public static void AddAmount(FlatBufferBuilder builder, double Amount) { builder.AddDouble(6, Amount, 0.0); }
  public static void AddBeforeAmount(FlatBufferBuilder builder, double BeforeAmount) { builder.AddDouble(7, BeforeAmount, 0.0); }
  public static void AddPostAmount(FlatBufferBuilder builder, double PostAmount) { builder.AddDouble(8, PostAmount, 0.0); }
  public static void AddTransferCashType(FlatBufferBuilder builder, TransferCashType TransferCashType) { builder.AddSbyte(9, (sbyte)TransferCashType, 0); }
  public static void AddDirection(FlatBufferBuilder builder, TwoMarketDirection Direction) { builder.AddSbyte(10, (sbyte)Direction, 0); }
  public static void AddRejectText(FlatBufferBuilder builder, StringOffset RejectTextOffset) { builder.AddOffset(11, RejectTextOffset.Value, 0); }
  public static void AddTransactTime(FlatBufferBuilder builder, long TransactTime) { builder.AddLong(12, TransactTime, 0); }
  public static Offset<TwoMarketTransferCashReport> EndTwoMarketTransferCashReport(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<TwoMarketTransferCashReport>(o);
  }
};


}
