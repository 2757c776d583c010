namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct ClientPasswordModifyRequest : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static ClientPasswordModifyRequest GetRootAsClientPasswordModifyRequest(ByteBuffer _bb) { return GetRootAsClientPasswordModifyRequest(_bb, new ClientPasswordModifyRequest()); }
  public static ClientPasswordModifyRequest GetRootAsClientPasswordModifyRequest(ByteBuffer _bb, ClientPasswordModifyRequest obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public ClientPasswordModifyRequest __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public int LoginClientId { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public bool IsUI { get { int o = __p.__offset(8); return o != 0 ? 0!=__p.bb.Get(o + __p.bb_pos) : (bool)false; } }
  public int ClientId { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public string OldPassword { get { int o = __p.__offset(12); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetOldPasswordBytes() { return __p.__vector_as_span<byte>(12, 1); }
#else
  public ArraySegment<byte>? GetOldPasswordBytes() { return __p.__vector_as_arraysegment(12); }
#endif
  public byte[] GetOldPasswordArray() { return __p.__vector_as_array<byte>(12); }
  public string NewPassword { get { int o = __p.__offset(14); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetNewPasswordBytes() { return __p.__vector_as_span<byte>(14, 1); }
#else
  public ArraySegment<byte>? GetNewPasswordBytes() { return __p.__vector_as_arraysegment(14); }
#endif
  public byte[] GetNewPasswordArray() { return __p.__vector_as_array<byte>(14); }

  public static Offset<ClientPasswordModifyRequest> CreateClientPasswordModifyRequest(FlatBufferBuilder builder,
      long RequestId = 0,
      int LoginClientId = 0,
      bool IsUI = false,
      int ClientId = 0,
      StringOffset OldPasswordOffset = default(StringOffset),
      StringOffset NewPasswordOffset = default(StringOffset)) {
    builder.StartTable(6);
    ClientPasswordModifyRequest.AddRequestId(builder, RequestId);
    ClientPasswordModifyRequest.AddNewPassword(builder, NewPasswordOffset);
    ClientPasswordModifyRequest.AddOldPassword(builder, OldPasswordOffset);
    ClientPasswordModifyRequest.AddClientId(builder, ClientId);
    ClientPasswordModifyRequest.AddLoginClientId(builder, LoginClientId);
    ClientPasswordModifyRequest.AddIsUI(builder, IsUI);
    return ClientPasswordModifyRequest.EndClientPasswordModifyRequest(builder);
  }

  public static void StartClientPasswordModifyRequest(FlatBufferBuilder builder) { builder.StartTable(6); }
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  public static void AddLoginClientId(FlatBufferBuilder builder, int LoginClientId) { builder.AddInt(1, LoginClientId, 0); }
  public static void AddIsUI(FlatBufferBuilder builder, bool IsUI) { builder.AddBool(2, IsUI, false); }
  public static void AddClientId(FlatBufferBuilder builder, int ClientId) { builder.AddInt(3, ClientId, 0); }
  public static void AddOldPassword(FlatBufferBuilder builder, StringOffset OldPasswordOffset) { builder.AddOffset(4, OldPasswordOffset.Value, 0); }
  public static void AddNewPassword(FlatBufferBuilder builder, StringOffset NewPasswordOffset) { builder.AddOffset(5, NewPasswordOffset.Value, 0); }
  public static Offset<ClientPasswordModifyRequest> EndClientPasswordModifyRequest(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<ClientPasswordModifyRequest>(o);
  }
}


}
