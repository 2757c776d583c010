namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct IPOQuotaReport : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static IPOQuotaReport GetRootAsIPOQuotaReport(ByteBuffer _bb) { return GetRootAsIPOQuotaReport(_bb, new IPOQuotaReport()); }
  public static IPOQuotaReport GetRootAsIPOQuotaReport(ByteBuffer _bb, IPOQuotaReport obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public IPOQuotaReport __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long QuotaId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string SecurityAccount { get { int o = __p.__offset(8); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSecurityAccountBytes() { return __p.__vector_as_span<byte>(8, 1); }
#else
  public ArraySegment<byte>? GetSecurityAccountBytes() { return __p.__vector_as_arraysegment(8); }
#endif
  public byte[] GetSecurityAccountArray() { return __p.__vector_as_array<byte>(8); }
  public Market Market { get { int o = __p.__offset(10); return o != 0 ? (Market)__p.bb.GetSbyte(o + __p.bb_pos) : Market.Unknown_Market; } }
  public long AvailableQty { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public double StarAvailableQuota { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public long RegisterDate { get { int o = __p.__offset(16); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }

  public static Offset<IPOQuotaReport> CreateIPOQuotaReport(FlatBufferBuilder builder,
      long QuotaId = 0,
      long Account = 0,
      StringOffset SecurityAccountOffset = default(StringOffset),
      Market Market = Market.Unknown_Market,
      long AvailableQty = 0,
      double StarAvailableQuota = 0.0,
      long RegisterDate = 0) {
    builder.StartTable(7);
    IPOQuotaReport.AddRegisterDate(builder, RegisterDate);
    IPOQuotaReport.AddStarAvailableQuota(builder, StarAvailableQuota);
    IPOQuotaReport.AddAvailableQty(builder, AvailableQty);
    IPOQuotaReport.AddAccount(builder, Account);
    IPOQuotaReport.AddQuotaId(builder, QuotaId);
    IPOQuotaReport.AddSecurityAccount(builder, SecurityAccountOffset);
    IPOQuotaReport.AddMarket(builder, Market);
    return IPOQuotaReport.EndIPOQuotaReport(builder);
  }

  public static void StartIPOQuotaReport(FlatBufferBuilder builder) { builder.StartTable(7); }
  public static void AddQuotaId(FlatBufferBuilder builder, long QuotaId) { builder.AddLong(0, QuotaId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static void AddSecurityAccount(FlatBufferBuilder builder, StringOffset SecurityAccountOffset) { builder.AddOffset(2, SecurityAccountOffset.Value, 0); }
  public static void AddMarket(FlatBufferBuilder builder, Market Market) { builder.AddSbyte(3, (sbyte)Market, 0); }
  public static void AddAvailableQty(FlatBufferBuilder builder, long AvailableQty) { builder.AddLong(4, AvailableQty, 0); }
  public static void AddStarAvailableQuota(FlatBufferBuilder builder, double StarAvailableQuota) { builder.AddDouble(5, StarAvailableQuota, 0.0); }
  public static void AddRegisterDate(FlatBufferBuilder builder, long RegisterDate) { builder.AddLong(6, RegisterDate, 0); }
  public static Offset<IPOQuotaReport> EndIPOQuotaReport(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<IPOQuotaReport>(o);
  }
}


}
