namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct TransferPositionReport : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static TransferPositionReport GetRootAsTransferPositionReport(ByteBuffer _bb) { return GetRootAsTransferPositionReport(_bb, new TransferPositionReport()); }
  public static TransferPositionReport GetRootAsTransferPositionReport(ByteBuffer _bb, TransferPositionReport obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public TransferPositionReport __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long ClientOrderId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long OrderId { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public galretra.flat.OrdStatus Status { get { int o = __p.__offset(10); return o != 0 ? (galretra.flat.OrdStatus)__p.bb.GetSbyte(o + __p.bb_pos) : galretra.flat.OrdStatus.UNKNOWN_STATUS; } }
  public galretra.flat.TransferSide Side { get { int o = __p.__offset(12); return o != 0 ? (galretra.flat.TransferSide)__p.bb.GetSbyte(o + __p.bb_pos) : galretra.flat.TransferSide.UnknownTransferSide; } }
  public string Symbol { get { int o = __p.__offset(14); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSymbolBytes() { return __p.__vector_as_span<byte>(14, 1); }
#else
  public ArraySegment<byte>? GetSymbolBytes() { return __p.__vector_as_arraysegment(14); }
#endif
  public byte[] GetSymbolArray() { return __p.__vector_as_array<byte>(14); }
  public galretra.flat.Market Market { get { int o = __p.__offset(16); return o != 0 ? (galretra.flat.Market)__p.bb.GetSbyte(o + __p.bb_pos) : galretra.flat.Market.Unknown_Market; } }
  public long TransferQty { get { int o = __p.__offset(18); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string RejectText { get { int o = __p.__offset(20); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetRejectTextBytes() { return __p.__vector_as_span<byte>(20, 1); }
#else
  public ArraySegment<byte>? GetRejectTextBytes() { return __p.__vector_as_arraysegment(20); }
#endif
  public byte[] GetRejectTextArray() { return __p.__vector_as_array<byte>(20); }
  public string SecurityAccount { get { int o = __p.__offset(22); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSecurityAccountBytes() { return __p.__vector_as_span<byte>(22, 1); }
#else
  public ArraySegment<byte>? GetSecurityAccountBytes() { return __p.__vector_as_arraysegment(22); }
#endif
  public byte[] GetSecurityAccountArray() { return __p.__vector_as_array<byte>(22); }
  public long TransactTime { get { int o = __p.__offset(24); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }

  public static Offset<galretra.flat.TransferPositionReport> CreateTransferPositionReport(FlatBufferBuilder builder,
      long ClientOrderId = 0,
      long OrderId = 0,
      long Account = 0,
      galretra.flat.OrdStatus Status = galretra.flat.OrdStatus.UNKNOWN_STATUS,
      galretra.flat.TransferSide Side = galretra.flat.TransferSide.UnknownTransferSide,
      StringOffset SymbolOffset = default(StringOffset),
      galretra.flat.Market Market = galretra.flat.Market.Unknown_Market,
      long TransferQty = 0,
      StringOffset RejectTextOffset = default(StringOffset),
      StringOffset SecurityAccountOffset = default(StringOffset),
      long TransactTime = 0) {
    builder.StartTable(11);
    TransferPositionReport.AddTransactTime(builder, TransactTime);
    TransferPositionReport.AddTransferQty(builder, TransferQty);
    TransferPositionReport.AddAccount(builder, Account);
    TransferPositionReport.AddOrderId(builder, OrderId);
    TransferPositionReport.AddClientOrderId(builder, ClientOrderId);
    TransferPositionReport.AddSecurityAccount(builder, SecurityAccountOffset);
    TransferPositionReport.AddRejectText(builder, RejectTextOffset);
    TransferPositionReport.AddSymbol(builder, SymbolOffset);
    TransferPositionReport.AddMarket(builder, Market);
    TransferPositionReport.AddSide(builder, Side);
    TransferPositionReport.AddStatus(builder, Status);
    return TransferPositionReport.EndTransferPositionReport(builder);
  }

  public static void StartTransferPositionReport(FlatBufferBuilder builder) { builder.StartTable(11); }
  public static void AddClientOrderId(FlatBufferBuilder builder, long ClientOrderId) { builder.AddLong(0, ClientOrderId, 0); }
  public static void AddOrderId(FlatBufferBuilder builder, long OrderId) { builder.AddLong(1, OrderId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(2, Account, 0); }
  public static void AddStatus(FlatBufferBuilder builder, galretra.flat.OrdStatus Status) { builder.AddSbyte(3, (sbyte)Status, 0); }
  public static void AddSide(FlatBufferBuilder builder, galretra.flat.TransferSide Side) { builder.AddSbyte(4, (sbyte)Side, 0); }
  public static void AddSymbol(FlatBufferBuilder builder, StringOffset SymbolOffset) { builder.AddOffset(5, SymbolOffset.Value, 0); }
  public static void AddMarket(FlatBufferBuilder builder, galretra.flat.Market Market) { builder.AddSbyte(6, (sbyte)Market, 0); }
  public static void AddTransferQty(FlatBufferBuilder builder, long TransferQty) { builder.AddLong(7, TransferQty, 0); }
  public static void AddRejectText(FlatBufferBuilder builder, StringOffset RejectTextOffset) { builder.AddOffset(8, RejectTextOffset.Value, 0); }
  public static void AddSecurityAccount(FlatBufferBuilder builder, StringOffset SecurityAccountOffset) { builder.AddOffset(9, SecurityAccountOffset.Value, 0); }
  public static void AddTransactTime(FlatBufferBuilder builder, long TransactTime) { builder.AddLong(10, TransactTime, 0); }
  public static Offset<galretra.flat.TransferPositionReport> EndTransferPositionReport(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<galretra.flat.TransferPositionReport>(o);
  }
}


}
