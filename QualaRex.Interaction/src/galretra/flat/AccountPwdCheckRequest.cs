namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct AccountPwdCheckRequest : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static AccountPwdCheckRequest GetRootAsAccountPwdCheckRequest(ByteBuffer _bb) { return GetRootAsAccountPwdCheckRequest(_bb, new AccountPwdCheckRequest()); }
  public static AccountPwdCheckRequest GetRootAsAccountPwdCheckRequest(ByteBuffer _bb, AccountPwdCheckRequest obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public AccountPwdCheckRequest __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long ClientOrderId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string AccountPass { get { int o = __p.__offset(8); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetAccountPassBytes() { return __p.__vector_as_span<byte>(8, 1); }
#else
  public ArraySegment<byte>? GetAccountPassBytes() { return __p.__vector_as_arraysegment(8); }
#endif
  public byte[] GetAccountPassArray() { return __p.__vector_as_array<byte>(8); }
  public AccountType AccountType { get { int o = __p.__offset(10); return o != 0 ? (AccountType)__p.bb.GetSbyte(o + __p.bb_pos) : AccountType.UnknownAccountType; } }

  public static Offset<AccountPwdCheckRequest> CreateAccountPwdCheckRequest(FlatBufferBuilder builder,
      long ClientOrderId = 0,
      long Account = 0,
      StringOffset AccountPassOffset = default(StringOffset),
      AccountType AccountType = AccountType.UnknownAccountType) {
    builder.StartTable(4);
    AccountPwdCheckRequest.AddAccount(builder, Account);
    AccountPwdCheckRequest.AddClientOrderId(builder, ClientOrderId);
    AccountPwdCheckRequest.AddAccountPass(builder, AccountPassOffset);
    AccountPwdCheckRequest.AddAccountType(builder, AccountType);
    return AccountPwdCheckRequest.EndAccountPwdCheckRequest(builder);
  }

  public static void StartAccountPwdCheckRequest(FlatBufferBuilder builder) { builder.StartTable(4); }
  public static void AddClientOrderId(FlatBufferBuilder builder, long ClientOrderId) { builder.AddLong(0, ClientOrderId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  public static void AddAccountPass(FlatBufferBuilder builder, StringOffset AccountPassOffset) { builder.AddOffset(2, AccountPassOffset.Value, 0); }
  public static void AddAccountType(FlatBufferBuilder builder, AccountType AccountType) { builder.AddSbyte(3, (sbyte)AccountType, 0); }
  public static Offset<AccountPwdCheckRequest> EndAccountPwdCheckRequest(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<AccountPwdCheckRequest>(o);
  }
}


}
