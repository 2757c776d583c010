namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct TransferPositionRequest : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static TransferPositionRequest GetRootAsTransferPositionRequest(ByteBuffer _bb) { return GetRootAsTransferPositionRequest(_bb, new TransferPositionRequest()); }
  public static TransferPositionRequest GetRootAsTransferPositionRequest(ByteBuffer _bb, TransferPositionRequest obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public TransferPositionRequest __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long ClientOrderId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public TransferSide Side { get { int o = __p.__offset(8); return o != 0 ? (TransferSide)__p.bb.GetSbyte(o + __p.bb_pos) : TransferSide.UnknownTransferSide; } }
  public string Symbol { get { int o = __p.__offset(10); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSymbolBytes() { return __p.__vector_as_span<byte>(10, 1); }
#else
  public ArraySegment<byte>? GetSymbolBytes() { return __p.__vector_as_arraysegment(10); }
#endif
  public byte[] GetSymbolArray() { return __p.__vector_as_array<byte>(10); }
  public Market Market { get { int o = __p.__offset(12); return o != 0 ? (Market)__p.bb.GetSbyte(o + __p.bb_pos) : Market.Unknown_Market; } }
  public long TransferQty { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string SecurityAccount { get { int o = __p.__offset(16); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSecurityAccountBytes() { return __p.__vector_as_span<byte>(16, 1); }
#else
  public ArraySegment<byte>? GetSecurityAccountBytes() { return __p.__vector_as_arraysegment(16); }
#endif
  public byte[] GetSecurityAccountArray() { return __p.__vector_as_array<byte>(16); }

  public static Offset<TransferPositionRequest> CreateTransferPositionRequest(FlatBufferBuilder builder,
      long ClientOrderId = 0,
      long Account = 0,
      TransferSide Side = TransferSide.UnknownTransferSide,
      StringOffset SymbolOffset = default(StringOffset),
      Market Market = Market.Unknown_Market,
      long TransferQty = 0,
      StringOffset SecurityAccountOffset = default(StringOffset)) {
    builder.StartTable(7);
    TransferPositionRequest.AddTransferQty(builder, TransferQty);
    TransferPositionRequest.AddAccount(builder, Account);
    TransferPositionRequest.AddClientOrderId(builder, ClientOrderId);
    TransferPositionRequest.AddSecurityAccount(builder, SecurityAccountOffset);
    TransferPositionRequest.AddSymbol(builder, SymbolOffset);
    TransferPositionRequest.AddMarket(builder, Market);
    TransferPositionRequest.AddSide(builder, Side);
    return TransferPositionRequest.EndTransferPositionRequest(builder);
  }

  public static void StartTransferPositionRequest(FlatBufferBuilder builder) { builder.StartTable(7); }
  public static void AddClientOrderId(FlatBufferBuilder builder, long ClientOrderId) { builder.AddLong(0, ClientOrderId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static void AddSide(FlatBufferBuilder builder, TransferSide Side) { builder.AddSbyte(2, (sbyte)Side, 0); }
  public static void AddSymbol(FlatBufferBuilder builder, StringOffset SymbolOffset) { builder.AddOffset(3, SymbolOffset.Value, 0); }
  public static void AddMarket(FlatBufferBuilder builder, Market Market) { builder.AddSbyte(4, (sbyte)Market, 0); }
  public static void AddTransferQty(FlatBufferBuilder builder, long TransferQty) { builder.AddLong(5, TransferQty, 0); }
  public static void AddSecurityAccount(FlatBufferBuilder builder, StringOffset SecurityAccountOffset) { builder.AddOffset(6, SecurityAccountOffset.Value, 0); }
  public static Offset<TransferPositionRequest> EndTransferPositionRequest(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<TransferPositionRequest>(o);
  }
};


}
