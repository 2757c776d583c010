namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct AccountPwdCheckReport : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static AccountPwdCheckReport GetRootAsAccountPwdCheckReport(ByteBuffer _bb) { return GetRootAsAccountPwdCheckReport(_bb, new AccountPwdCheckReport()); }
  public static AccountPwdCheckReport GetRootAsAccountPwdCheckReport(ByteBuffer _bb, AccountPwdCheckReport obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public AccountPwdCheckReport __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long ClientOrderId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public bool IsSuccess { get { int o = __p.__offset(8); return o != 0 ? 0!=__p.bb.Get(o + __p.bb_pos) : (bool)false; } }
  public string Text { get { int o = __p.__offset(10); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetTextBytes() { return __p.__vector_as_span<byte>(10, 1); }
#else
  public ArraySegment<byte>? GetTextBytes() { return __p.__vector_as_arraysegment(10); }
#endif
  public byte[] GetTextArray() { return __p.__vector_as_array<byte>(10); }

  public static Offset<AccountPwdCheckReport> CreateAccountPwdCheckReport(FlatBufferBuilder builder,
      long ClientOrderId = 0,
      long Account = 0,
      bool IsSuccess = false,
      StringOffset TextOffset = default(StringOffset)) {
    builder.StartTable(4);
    AccountPwdCheckReport.AddAccount(builder, Account);
    AccountPwdCheckReport.AddClientOrderId(builder, ClientOrderId);
    AccountPwdCheckReport.AddText(builder, TextOffset);
    AccountPwdCheckReport.AddIsSuccess(builder, IsSuccess);
    return AccountPwdCheckReport.EndAccountPwdCheckReport(builder);
  }

  public static void StartAccountPwdCheckReport(FlatBufferBuilder builder) { builder.StartTable(4); }
  public static void AddClientOrderId(FlatBufferBuilder builder, long ClientOrderId) { builder.AddLong(0, ClientOrderId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static void AddIsSuccess(FlatBufferBuilder builder, bool IsSuccess) { builder.AddBool(2, IsSuccess, false); }
  public static void AddText(FlatBufferBuilder builder, StringOffset TextOffset) { builder.AddOffset(3, TextOffset.Value, 0); }
  public static Offset<AccountPwdCheckReport> EndAccountPwdCheckReport(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<AccountPwdCheckReport>(o);
  }
}


}
