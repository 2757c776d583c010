/*
 * Reads and writes a three-field FlatBuffers table holding a request id, an account and a transfer
 * cash type. Readers call GetRootAsQueryAccountCashRequest on a received buffer, then each
 * property looks its field up through the table's vtable. Writers either call
 * CreateQueryAccountCashRequest once, or call Start, the Add methods and End in that order on one
 * builder.
 */
namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct QueryAccountCashRequest : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static QueryAccountCashRequest GetRootAsQueryAccountCashRequest(ByteBuffer _bb) { return GetRootAsQueryAccountCashRequest(_bb, new QueryAccountCashRequest()); }
  /// <summary>
  /// The buffer holds a 32-bit offset at its current Position, and adding Position to it gives the
  /// absolute start of the table.
  /// </summary>
  public static QueryAccountCashRequest GetRootAsQueryAccountCashRequest(ByteBuffer _bb, QueryAccountCashRequest obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public QueryAccountCashRequest __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vtable slot n sits at offset 4 + 2n, so RequestId (slot 0) is at 4 and TransferCashType (slot
  /// 2) is at 8. A zero lookup means the field was never written, and the getter returns the
  /// default.
  /// </summary>
  public long RequestId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long Account { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public TransferCashType TransferCashType { get { int o = __p.__offset(8); return o != 0 ? (TransferCashType)__p.bb.GetSbyte(o + __p.bb_pos) : TransferCashType.UNKNOWN; } }

  public static Offset<QueryAccountCashRequest> CreateQueryAccountCashRequest(FlatBufferBuilder builder,
      long RequestId = 0,
      long Account = 0,
      TransferCashType TransferCashType = TransferCashType.UNKNOWN) {
    builder.StartTable(3);
    // Both longs are added before the one-byte enum so the larger fields sit together, which
    // reduces alignment padding.
    QueryAccountCashRequest.AddAccount(builder, Account);
    QueryAccountCashRequest.AddRequestId(builder, RequestId);
    QueryAccountCashRequest.AddTransferCashType(builder, TransferCashType);
    return QueryAccountCashRequest.EndQueryAccountCashRequest(builder);
  }

  public static void StartQueryAccountCashRequest(FlatBufferBuilder builder) { builder.StartTable(3); }
  public static void AddRequestId(FlatBufferBuilder builder, long RequestId) { builder.AddLong(0, RequestId, 0); }
  public static void AddAccount(FlatBufferBuilder builder, long Account) { builder.AddLong(1, Account, 0); }
  /// <summary>
  /// The enum is stored as a signed byte, and a value equal to the default 0 is normally left out
  /// of the buffer.
  /// </summary>
  public static void AddTransferCashType(FlatBufferBuilder builder, TransferCashType TransferCashType) { builder.AddSbyte(2, (sbyte)TransferCashType, 0); }
  public static Offset<QueryAccountCashRequest> EndQueryAccountCashRequest(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<QueryAccountCashRequest>(o);
  }
}


}
