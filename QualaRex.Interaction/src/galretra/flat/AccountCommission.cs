/*
 * Reads and writes a FlatBuffers table that pairs a long account id with a vector of CsrCommission
 * tables. Readers wrap a ByteBuffer through GetRootAsAccountCommission or __assign, and each field
 * is read from the buffer only when its property is called. Writers must build the CsrCommission
 * vector first. They then call CreateAccountCommission, or StartAccountCommission followed by the
 * Add methods and EndAccountCommission, because a builder cannot start a vector while a table is
 * open.
 */
namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct AccountCommission : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static AccountCommission GetRootAsAccountCommission(ByteBuffer _bb) { return GetRootAsAccountCommission(_bb, new AccountCommission()); }
  /// <summary>
  /// The first int at Position is the offset to the root table, so adding Position gives the
  /// table's absolute index.
  /// </summary>
  public static AccountCommission GetRootAsAccountCommission(ByteBuffer _bb, AccountCommission obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public AccountCommission __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long AccountId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  /// <summary>
  /// Each vector slot holds a 4-byte offset to a table, hence j * 4 and __indirect; returns null
  /// when the field is absent, and j should stay below DataLength.
  /// </summary>
  public galretra.flat.CsrCommission? Data(int j) { int o = __p.__offset(6); return o != 0 ? (galretra.flat.CsrCommission?)(new galretra.flat.CsrCommission()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int DataLength { get { int o = __p.__offset(6); return o != 0 ? __p.__vector_len(o) : 0; } }

  public static Offset<AccountCommission> CreateAccountCommission(FlatBufferBuilder builder,
      long AccountId = 0,
      VectorOffset DataOffset = default(VectorOffset)) {
    builder.StartTable(2);
    // A value equal to the default 0 is left out of the buffer, and AccountId then reads back as
    // 0.
    AccountCommission.AddAccountId(builder, AccountId);
    AccountCommission.AddData(builder, DataOffset);
    return AccountCommission.EndAccountCommission(builder);
  }

  public static void StartAccountCommission(FlatBufferBuilder builder) { builder.StartTable(2); }
  public static void AddAccountId(FlatBufferBuilder builder, long AccountId) { builder.AddLong(0, AccountId, 0); }
  public static void AddData(FlatBufferBuilder builder, VectorOffset DataOffset) { builder.AddOffset(1, DataOffset.Value, 0); }
  /// <summary>
  /// Offsets are added last to first because the builder grows backwards, so data[0] ends up first
  /// in the vector.
  /// </summary>
  public static VectorOffset CreateDataVector(FlatBufferBuilder builder, Offset<galretra.flat.CsrCommission>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static VectorOffset CreateDataVectorBlock(FlatBufferBuilder builder, Offset<galretra.flat.CsrCommission>[] data) { builder.StartVector(4, data.Length, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateDataVectorBlock(FlatBufferBuilder builder, ArraySegment<Offset<galretra.flat.CsrCommission>> data) { builder.StartVector(4, data.Count, 4); builder.Add(data); return builder.EndVector(); }
  /// <summary>
  /// Copies sizeInBytes raw bytes as 1-byte elements.
  /// </summary>
  public static VectorOffset CreateDataVectorBlock(FlatBufferBuilder builder, IntPtr dataPtr, int sizeInBytes) { builder.StartVector(1, sizeInBytes, 1); builder.Add<Offset<galretra.flat.CsrCommission>>(dataPtr, sizeInBytes); return builder.EndVector(); }
  public static void StartDataVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<AccountCommission> EndAccountCommission(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<AccountCommission>(o);
  }
}


}
