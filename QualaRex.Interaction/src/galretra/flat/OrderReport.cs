namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct OrderReport : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static OrderReport GetRootAsOrderReport(ByteBuffer _bb) { return GetRootAsOrderReport(_bb, new OrderReport()); }
  public static OrderReport GetRootAsOrderReport(ByteBuffer _bb, OrderReport obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public OrderReport __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long Account { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long ClientOrderId { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long OrderId { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string ExchangeOrderId { get { int o = __p.__offset(10); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetExchangeOrderIdBytes() { return __p.__vector_as_span<byte>(10, 1); }
#else
  public ArraySegment<byte>? GetExchangeOrderIdBytes() { return __p.__vector_as_arraysegment(10); }
#endif
  public byte[] GetExchangeOrderIdArray() { return __p.__vector_as_array<byte>(10); }
  public long ClientBasketId { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long BasketId { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public OrdStatus OrderStatus { get { int o = __p.__offset(16); return o != 0 ? (OrdStatus)__p.bb.GetSbyte(o + __p.bb_pos) : OrdStatus.UNKNOWN_STATUS; } }
  public string Symbol { get { int o = __p.__offset(18); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSymbolBytes() { return __p.__vector_as_span<byte>(18, 1); }
#else
  public ArraySegment<byte>? GetSymbolBytes() { return __p.__vector_as_arraysegment(18); }
#endif
  public byte[] GetSymbolArray() { return __p.__vector_as_array<byte>(18); }
  public Market Market { get { int o = __p.__offset(20); return o != 0 ? (Market)__p.bb.GetSbyte(o + __p.bb_pos) : Market.Unknown_Market; } }
  public Side Side { get { int o = __p.__offset(22); return o != 0 ? (Side)__p.bb.GetSbyte(o + __p.bb_pos) : Side.UNKNOWN_SIDE; } }
  public OpenClose OpenClose { get { int o = __p.__offset(24); return o != 0 ? (OpenClose)__p.bb.GetSbyte(o + __p.bb_pos) : OpenClose.UNKNOWN_OPENCLOSE; } }
  public long OrderQty { get { int o = __p.__offset(26); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public OrdType OrderType { get { int o = __p.__offset(28); return o != 0 ? (OrdType)__p.bb.GetSbyte(o + __p.bb_pos) : OrdType.Unknown_OrdType; } }
  public double Price { get { int o = __p.__offset(30); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public BusinessType BusinessType { get { int o = __p.__offset(32); return o != 0 ? (BusinessType)__p.bb.GetSbyte(o + __p.bb_pos) : BusinessType.UnknownTradeType; } }
  public CreditPositionType CreditPositionType { get { int o = __p.__offset(34); return o != 0 ? (CreditPositionType)__p.bb.GetSbyte(o + __p.bb_pos) : CreditPositionType.Unknown_CreditPositionType; } }
  public OrderLotType OrderLotType { get { int o = __p.__offset(36); return o != 0 ? (OrderLotType)__p.bb.GetSbyte(o + __p.bb_pos) : OrderLotType.Unknown_HkOrderLotType; } }
  public long CounterAccount { get { int o = __p.__offset(38); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long ContractId { get { int o = __p.__offset(40); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public bool IsCovered { get { int o = __p.__offset(42); return o != 0 ? 0!=__p.bb.Get(o + __p.bb_pos) : (bool)false; } }
  public string SecurityAccount { get { int o = __p.__offset(44); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSecurityAccountBytes() { return __p.__vector_as_span<byte>(44, 1); }
#else
  public ArraySegment<byte>? GetSecurityAccountBytes() { return __p.__vector_as_arraysegment(44); }
#endif
  public byte[] GetSecurityAccountArray() { return __p.__vector_as_array<byte>(44); }
  public long CumQty { get { int o = __p.__offset(46); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long LeavesQty { get { int o = __p.__offset(48); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long OrderTime { get { int o = __p.__offset(50); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long TransactTime { get { int o = __p.__offset(52); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string RejectText { get { int o = __p.__offset(54); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetRejectTextBytes() { return __p.__vector_as_span<byte>(54, 1); }
#else
  public ArraySegment<byte>? GetRejectTextBytes() { return __p.__vector_as_arraysegment(54); }
#endif
  public byte[] GetRejectTextArray() { return __p.__vector_as_array<byte>(54); }
  public long TradingDay { get { int o = __p.__offset(56); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public double GrossTradeAmt { get { int o = __p.__offset(58); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double AvgPrice { get { int o = __p.__offset(60); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public int RejectNo { get { int o = __p.__offset(62); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

  public static Offset<OrderReport> CreateOrderReport(FlatBufferBuilder builder,
      long Account = 0,
      long ClientOrderId = 0,
      long OrderId = 0,
      StringOffset ExchangeOrderIdOffset = default(StringOffset),
      long ClientBasketId = 0,
      long BasketId = 0,
      OrdStatus OrderStatus = OrdStatus.UNKNOWN_STATUS,
      StringOffset SymbolOffset = default(StringOffset),
      Market Market = Market.Unknown_Market,
      Side Side = Side.UNKNOWN_SIDE,
      OpenClose OpenClose = OpenClose.UNKNOWN_OPENCLOSE,
      long OrderQty = 0,
      OrdType OrderType = OrdType.Unknown_OrdType,
      double Price = 0.0,
      BusinessType BusinessType = BusinessType.UnknownTradeType,
      CreditPositionType CreditPositionType = CreditPositionType.Unknown_CreditPositionType,
      OrderLotType OrderLotType = OrderLotType.Unknown_HkOrderLotType,
      long CounterAccount = 0,
      long ContractId = 0,
      bool IsCovered = false,
      StringOffset SecurityAccountOffset = default(StringOffset),
      long CumQty = 0,
      long LeavesQty = 0,
      long OrderTime = 0,
      long TransactTime = 0,
      StringOffset RejectTextOffset = default(StringOffset),
      long TradingDay = 0,
      double GrossTradeAmt = 0.0,
      double AvgPrice = 0.0,
      int RejectNo = 0) {
    builder.StartTable(30);
    OrderReport.AddAvgPrice(builder, AvgPrice);
    OrderReport.AddGrossTradeAmt(builder, GrossTradeAmt);
    OrderReport.AddTradingDay(builder, TradingDay);
    OrderReport.AddTransactTime(builder, TransactTime);
    OrderReport.AddOrderTime(builder, OrderTime);
    OrderReport.AddLeavesQty(builder, LeavesQty);
    OrderReport.AddCumQty(builder, CumQty);
    OrderReport.AddContractId(builder, ContractId);
    OrderReport.AddCounterAccount(builder, CounterAccount);
    OrderReport.AddPrice(builder, Price);
    OrderReport.AddOrderQty(builder, OrderQty);
    OrderReport.AddBasketId(builder, BasketId);
    OrderReport.AddClientBasketId(builder, ClientBasketId);
    OrderReport.AddOrderId(builder, OrderId);
    OrderReport.AddClientOrderId(builder, ClientOrderId);
    OrderReport.AddAccount(builder, Account);
    OrderReport.AddRejectNo(builder, RejectNo);
    OrderReport.AddRejectText(builder, RejectTextOffset);
    OrderReport.AddSecurityAccount(builder, SecurityAccountOffset);
    OrderReport.AddSymbol(builder, SymbolOffset);
    OrderReport.AddExchangeOrderId(builder, ExchangeOrderIdOffset);
    OrderReport.AddIsCovered(builder, IsCovered);
    OrderReport.AddOrderLotType(builder, OrderLotType);
    OrderReport.AddCreditPositionType(builder, CreditPositionType);
    OrderReport.AddBusinessType(builder, BusinessType);
    OrderReport.AddOrderType(builder, OrderType);
    OrderReport.AddOpenClose(builder, OpenClose);
    OrderReport.AddSide(builder, Side);
    OrderReport.AddMarket(builder, Market);
    OrderReport.AddOrderStatus(builder, OrderStatus);
    return OrderReport.EndOrderReport(builder);
  }

  public static void StartOrderReport(FlatBufferBuilder builder) { builder.StartTable(30); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(0, Account, 0); }
  public static void AddClientOrderId(FlatBufferBuilder builder, long ClientOrderId) { builder.AddLong(1, ClientOrderId, 0); }
  public static void AddOrderId(FlatBufferBuilder builder, long OrderId) { builder.AddLong(2, OrderId, 0); }
  public static void AddExchangeOrderId(FlatBufferBuilder builder, StringOffset ExchangeOrderIdOffset) { builder.AddOffset(3, ExchangeOrderIdOffset.Value, 0); }
  public static void AddClientBasketId(FlatBufferBuilder builder, long ClientBasketId) { builder.AddLong(4, ClientBasketId, 0); }
  public static void AddBasketId(FlatBufferBuilder builder, long BasketId) { builder.AddLong(5, BasketId, 0); }
  public static void AddOrderStatus(FlatBufferBuilder builder, OrdStatus OrderStatus) { builder.AddSbyte(6, (sbyte)OrderStatus, 0); }
  public static void AddSymbol(FlatBufferBuilder builder, StringOffset SymbolOffset) { builder.AddOffset(7, SymbolOffset.Value, 0); }
  public static void AddMarket(FlatBufferBuilder builder, Market Market) { builder.AddSbyte(8, (sbyte)Market, 0); }
  public static void AddSide(FlatBufferBuilder builder, Side Side) { builder.AddSbyte(9, (sbyte)Side, 0); }
  public static void AddOpenClose(FlatBufferBuilder builder, OpenClose OpenClose) { builder.AddSbyte(10, (sbyte)OpenClose, 0); }
  public static void AddOrderQty(FlatBufferBuilder builder, long OrderQty) { builder.AddLong(11, OrderQty, 0); }
  public static void AddOrderType(FlatBufferBuilder builder, OrdType OrderType) { builder.AddSbyte(12, (sbyte)OrderType, 0); }
  public static void AddPrice(FlatBufferBuilder builder, double Price) { builder.AddDouble(13, Price, 0.0); }
  public static void AddBusinessType(FlatBufferBuilder builder, BusinessType BusinessType) { builder.AddSbyte(14, (sbyte)BusinessType, 0); }
  public static void AddCreditPositionType(FlatBufferBuilder builder, CreditPositionType CreditPositionType) { builder.AddSbyte(15, (sbyte)CreditPositionType, 0); }
  public static void AddOrderLotType(FlatBufferBuilder builder, OrderLotType OrderLotType) { builder.AddSbyte(16, (sbyte)OrderLotType, 0); }
  public static void AddCounterAccount(FlatBufferBuilder builder, long CounterAccount) { builder.AddLong(17, CounterAccount, 0); }
  public static void AddContractId(FlatBufferBuilder builder, long ContractId) { builder.AddLong(18, ContractId, 0); }
  public static void AddIsCovered(FlatBufferBuilder builder, bool IsCovered) { builder.AddBool(19, IsCovered, false); }
  public static void AddSecurityAccount(FlatBufferBuilder builder, StringOffset SecurityAccountOffset) { builder.AddOffset(20, SecurityAccountOffset.Value, 0); }
  public static void AddCumQty(FlatBufferBuilder builder, long CumQty) { builder.AddLong(21, CumQty, 0); }
  public static void AddLeavesQty(FlatBufferBuilder builder, long LeavesQty) { builder.AddLong(22, LeavesQty, 0); }
  public static void AddOrderTime(FlatBufferBuilder builder, long OrderTime) { builder.AddLong(23, OrderTime, 0); }
  public static void AddTransactTime(FlatBufferBuilder builder, long TransactTime) { builder.AddLong(24, TransactTime, 0); }
  public static void AddRejectText(FlatBufferBuilder builder, StringOffset RejectTextOffset) { builder.AddOffset(25, RejectTextOffset.Value, 0); }
  public static void AddTradingDay(FlatBufferBuilder builder, long TradingDay) { builder.AddLong(26, TradingDay, 0); }
  public static void AddGrossTradeAmt(FlatBufferBuilder builder, double GrossTradeAmt) { builder.AddDouble(27, GrossTradeAmt, 0.0); }
  public static void AddAvgPrice(FlatBufferBuilder builder, double AvgPrice) { builder.AddDouble(28, AvgPrice, 0.0); }
  public static void AddRejectNo(FlatBufferBuilder builder, int RejectNo) { builder.AddInt(29, RejectNo, 0); }
  public static Offset<OrderReport> EndOrderReport(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<OrderReport>(o);
  }
}


}
