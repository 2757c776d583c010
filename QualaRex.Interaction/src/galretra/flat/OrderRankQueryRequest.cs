namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct OrderRankQueryRequest : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static OrderRankQueryRequest GetRootAsOrderRankQueryRequest(ByteBuffer _bb) { return GetRootAsOrderRankQueryRequest(_bb, new OrderRankQueryRequest()); }
  public static OrderRankQueryRequest GetRootAsOrderRankQueryRequest(ByteBuffer _bb, OrderRankQueryRequest obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public OrderRankQueryRequest __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public Exchange Exchange { get { int o = __p.__offset(6); return o != 0 ? (Exchange)__p.bb.GetSbyte(o + __p.bb_pos) : Exchange.Unknow; } }
  public long OrderQty { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string Symbol { get { int o = __p.__offset(10); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSymbolBytes() { return __p.__vector_as_span<byte>(10, 1); }
#else
  public ArraySegment<byte>? GetSymbolBytes() { return __p.__vector_as_arraysegment(10); }
#endif
  public byte[] GetSymbolArray() { return __p.__vector_as_array<byte>(10); }
  public double OrderPx { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }

  public static Offset<OrderRankQueryRequest> CreateOrderRankQueryRequest(FlatBufferBuilder builder,
      long RequestId = 0,
      Exchange Exchange = Exchange.Unknow,
      long OrderQty = 0,
      StringOffset SymbolOffset = default(StringOffset),
      double OrderPx = 0.0) {
    builder.StartTable(5);
    OrderRankQueryRequest.AddOrderPx(builder, OrderPx);
    OrderRankQueryRequest.AddOrderQty(builder, OrderQty);
    OrderRankQueryRequest.AddRequestId(builder, RequestId);
    OrderRankQueryRequest.AddSymbol(builder, SymbolOffset);
    OrderRankQueryRequest.AddExchange(builder, Exchange);
    return OrderRankQueryRequest.EndOrderRankQueryRequest(builder);
  }

  public static void StartOrderRankQueryRequest(FlatBufferBuilder builder) { builder.StartTable(5); }
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  public static void AddExchange(FlatBufferBuilder builder, Exchange Exchange) { builder.AddSbyte(1, (sbyte)Exchange, 0); }
  public static void AddOrderQty(FlatBufferBuilder builder, long OrderQty) { builder.AddLong(2, OrderQty, 0); }
  public static void AddSymbol(FlatBufferBuilder builder, StringOffset SymbolOffset) { builder.AddOffset(3, SymbolOffset.Value, 0); }
  public static void AddOrderPx(FlatBufferBuilder builder, double OrderPx) { builder.AddDouble(4, OrderPx, 0.0); }
  public static Offset<OrderRankQueryRequest> EndOrderRankQueryRequest(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<OrderRankQueryRequest>(o);
  }
}


}
