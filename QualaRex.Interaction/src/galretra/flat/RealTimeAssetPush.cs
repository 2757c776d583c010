/*
 * Serializes one account's asset snapshot as a FlatBuffers table: an account number, three doubles
 * for total, market and cash value, and a vector of position tables. A reader locates the table
 * with GetRootAs and reads each field straight from the buffer. Positions are taken one at a time
 * by index, after checking PositionsLength. A writer must build every PositionPush table first and
 * gather their offsets into a vector. Only then can this table be started, since a table under
 * construction cannot contain nested objects still being built.
 */
namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct RealTimeAssetPush : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static RealTimeAssetPush GetRootAsRealTimeAssetPush(ByteBuffer _bb) { return GetRootAsRealTimeAssetPush(_bb, new RealTimeAssetPush()); }
  public static RealTimeAssetPush GetRootAsRealTimeAssetPush(ByteBuffer _bb, RealTimeAssetPush obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public RealTimeAssetPush __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long Account { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public double TotalAsset { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double MarketValue { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double CashAsset { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  /// <summary>
  /// Reads the j-th 4-byte entry of the offset vector and follows it to the referenced table.
  /// Returns null when no vector was written, and j must stay below PositionsLength.
  /// </summary>
  public galretra.flat.PositionPush? Positions(int j) { int o = __p.__offset(12); return o != 0 ? (galretra.flat.PositionPush?)(new galretra.flat.PositionPush()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  /// <summary>
  /// Gives 0 for both an absent vector and an empty one, so a loop up to this bound runs no times
  /// in either case.
  /// </summary>
  public int PositionsLength { get { int o = __p.__offset(12); return o != 0 ? __p.__vector_len(o) : 0; } }

  public static Offset<RealTimeAssetPush> CreateRealTimeAssetPush(FlatBufferBuilder builder,
      long Account = 0,
      double TotalAsset = 0.0,
      double MarketValue = 0.0,
      double CashAsset = 0.0,
      VectorOffset PositionsOffset = default(VectorOffset)) {
    // The argument 5 is the field count and matches slots 0 to 4, which the Add methods use.
    builder.StartTable(5);
    RealTimeAssetPush.AddCashAsset(builder, CashAsset);
    RealTimeAssetPush.AddMarketValue(builder, MarketValue);
    RealTimeAssetPush.AddTotalAsset(builder, TotalAsset);
    RealTimeAssetPush.AddAccount(builder, Account);
    RealTimeAssetPush.AddPositions(builder, PositionsOffset);
    return RealTimeAssetPush.EndRealTimeAssetPush(builder);
  }

  public static void StartRealTimeAssetPush(FlatBufferBuilder builder) { builder.StartTable(5); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(0, Account, 0); }
  public static void AddTotalAsset(FlatBufferBuilder builder, double TotalAsset) { builder.AddDouble(1, TotalAsset, 0.0); }
  public static void AddMarketValue(FlatBufferBuilder builder, double MarketValue) { builder.AddDouble(2, MarketValue, 0.0); }
  public static void AddCashAsset(FlatBufferBuilder builder, double CashAsset) { builder.AddDouble(3, CashAsset, 0.0); }
  /// <summary>
  /// A default VectorOffset has value 0, which equals the default here, so the field is left out
  /// and Positions later returns null.
  /// </summary>
  public static void AddPositions(FlatBufferBuilder builder, VectorOffset PositionsOffset) { builder.AddOffset(4, PositionsOffset.Value, 0); }
  /// <summary>
  /// The builder fills the buffer from the end backwards, so elements are added last to first: for
  /// [a, b, c] it adds c, b, a, and a reader finds a at index 0.
  /// </summary>
  public static VectorOffset CreatePositionsVector(FlatBufferBuilder builder, Offset<galretra.flat.PositionPush>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static VectorOffset CreatePositionsVectorBlock(FlatBufferBuilder builder, Offset<galretra.flat.PositionPush>[] data) { builder.StartVector(4, data.Length, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreatePositionsVectorBlock(FlatBufferBuilder builder, ArraySegment<Offset<galretra.flat.PositionPush>> data) { builder.StartVector(4, data.Count, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreatePositionsVectorBlock(FlatBufferBuilder builder, IntPtr dataPtr, int sizeInBytes) { builder.StartVector(1, sizeInBytes, 1); builder.Add<Offset<galretra.flat.PositionPush>>(dataPtr, sizeInBytes); return builder.EndVector(); }
  public static void StartPositionsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<RealTimeAssetPush> EndRealTimeAssetPush(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<RealTimeAssetPush>(o);
  }
}


}
