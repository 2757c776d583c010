/*
 * FlatBuffers table with two fields, a long and a double, read in place from a ByteBuffer and
 * written through a FlatBufferBuilder. Readers attach to a table position through
 * GetRootAsOrderRank or __assign, and each getter then looks up its vtable slot. Writers call
 * StartOrderRank, then the Add methods, then EndOrderRank; CreateOrderRank does all three steps in
 * one call.
 */
namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct OrderRank : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static OrderRank GetRootAsOrderRank(ByteBuffer _bb) { return GetRootAsOrderRank(_bb, new OrderRank()); }
  /// <summary>
  /// The root table is found by adding the int stored at the buffer's current position to that
  /// position.
  /// </summary>
  public static OrderRank GetRootAsOrderRank(ByteBuffer _bb, OrderRank obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public OrderRank __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// A slot offset of 0 means the field is absent, and the getter then returns 0.
  /// </summary>
  public long RankNum { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public double AmountBeforeRankNum { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }

  public static Offset<OrderRank> CreateOrderRank(FlatBufferBuilder builder,
      long RankNum = 0,
      double AmountBeforeRankNum = 0.0) {
    builder.StartTable(2);
    OrderRank.AddAmountBeforeRankNum(builder, AmountBeforeRankNum);
    OrderRank.AddRankNum(builder, RankNum);
    return OrderRank.EndOrderRank(builder);
  }

  public static void StartOrderRank(FlatBufferBuilder builder) { builder.StartTable(2); }
  public static void AddRankNum(FlatBufferBuilder builder, long RankNum) { builder.AddLong(0, RankNum, 0); }
  public static void AddAmountBeforeRankNum(FlatBufferBuilder builder, double AmountBeforeRankNum) { builder.AddDouble(1, AmountBeforeRankNum, 0.0); }
  public static Offset<OrderRank> EndOrderRank(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<OrderRank>(o);
  }
}


}
