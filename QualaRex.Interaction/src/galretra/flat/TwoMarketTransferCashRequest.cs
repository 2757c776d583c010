/*
 * Reads and writes a six-field FlatBuffers table for a cash-transfer request. Readers call
 * GetRootAsTwoMarketTransferCashRequest on a finished buffer and then read properties, each
 * resolved lazily through the table's vtable. Writers either call
 * CreateTwoMarketTransferCashRequest once or call Start, any Add methods and End in that order on
 * one builder. Fields that are absent read back as their schema defaults, so a value equal to its
 * default may never be stored.
 */
namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct TwoMarketTransferCashRequest : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static TwoMarketTransferCashRequest GetRootAsTwoMarketTransferCashRequest(ByteBuffer _bb) { return GetRootAsTwoMarketTransferCashRequest(_bb, new TwoMarketTransferCashRequest()); }
  /// <summary>
  /// The int at the buffer's Position is the root offset, relative to that Position; adding
  /// Position gives the table's absolute start.
  /// </summary>
  public static TwoMarketTransferCashRequest GetRootAsTwoMarketTransferCashRequest(ByteBuffer _bb, TwoMarketTransferCashRequest obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public TwoMarketTransferCashRequest __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// The vtable slot is 4 + 2 × field index, so ClientOrderId (index 0) uses slot 4. A result of 0
  /// means the field was not written, and the getter returns the default.
  /// </summary>
  public long ClientOrderId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public Currency Currency { get { int o = __p.__offset(8); return o != 0 ? (Currency)__p.bb.GetSbyte(o + __p.bb_pos) : Currency.UnknownCurrency; } }
  public TransferSide Side { get { int o = __p.__offset(10); return o != 0 ? (TransferSide)__p.bb.GetSbyte(o + __p.bb_pos) : TransferSide.UnknownTransferSide; } }
  /// <summary>
  /// Amount is field index 4, so its slot is 4 + 2 × 4 = 12.
  /// </summary>
  public double Amount { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public TransferCashType TransferCashType { get { int o = __p.__offset(14); return o != 0 ? (TransferCashType)__p.bb.GetSbyte(o + __p.bb_pos) : TransferCashType.UNKNOWN; } }

  public static Offset<TwoMarketTransferCashRequest> CreateTwoMarketTransferCashRequest(FlatBufferBuilder builder,
      long ClientOrderId = 0,
      long Account = 0,
      Currency Currency = Currency.UnknownCurrency,
      TransferSide Side = TransferSide.UnknownTransferSide,
      double Amount = 0.0,
      TransferCashType TransferCashType = TransferCashType.UNKNOWN) {
    // The count 6 must match the highest field index plus one.
    builder.StartTable(6);
    // Fields are added from largest to smallest (the 8-byte values, then the sbytes), which
    // reduces alignment padding.
    TwoMarketTransferCashRequest.AddAmount(builder, Amount);
    TwoMarketTransferCashRequest.AddAccount(builder, Account);
    TwoMarketTransferCashRequest.AddClientOrderId(builder, ClientOrderId);
    TwoMarketTransferCashRequest.AddTransferCashType(builder, TransferCashType);
    TwoMarketTransferCashRequest.AddSide(builder, Side);
    TwoMarketTransferCashRequest.AddCurrency(builder, Currency);
    return TwoMarketTransferCashRequest.EndTwoMarketTransferCashRequest(builder);
  }

  public static void StartTwoMarketTransferCashRequest(FlatBufferBuilder builder) { builder.StartTable(6); }
  /// <summary>
  /// The last argument is the default. If the value equals it, the builder may skip the field
  /// unless ForceDefaults is set.
  /// </summary>
  public static void AddClientOrderId(FlatBufferBuilder builder, long ClientOrderId) { builder.AddLong(0, ClientOrderId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static void AddCurrency(FlatBufferBuilder builder, Currency Currency) { builder.AddSbyte(2, (sbyte)Currency, 0); }
  public static void AddSide(FlatBufferBuilder builder, TransferSide Side) { builder.AddSbyte(3, (sbyte)Side, 0); }
  public static void AddAmount(FlatBufferBuilder builder, double Amount) { builder.AddDouble(4, Amount, 0.0); }
  public static void AddTransferCashType(FlatBufferBuilder builder, TransferCashType TransferCashType) { builder.AddSbyte(5, (sbyte)TransferCashType, 0); }
  public static Offset<TwoMarketTransferCashRequest> EndTwoMarketTransferCashRequest(FlatBufferBuilder builder) {
    // EndTable writes the vtable and returns the table's offset, to be used later as a root or as
    // a reference from another table.
    int o = builder.EndTable();
    return new Offset<TwoMarketTransferCashRequest>(o);
  }
};


}
