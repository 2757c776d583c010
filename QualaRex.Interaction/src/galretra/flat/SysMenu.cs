namespace galretra.flat
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct SysMenu : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static SysMenu GetRootAsSysMenu(ByteBuffer _bb) { return GetRootAsSysMenu(_bb, new SysMenu()); }
  public static SysMenu GetRootAsSysMenu(ByteBuffer _bb, SysMenu obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public SysMenu __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public long MenuId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public long ParentMId { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetLong(o + __p.bb_pos) : (long)0; } }
  public string MenuName { get { int o = __p.__offset(8); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetMenuNameBytes() { return __p.__vector_as_span<byte>(8, 1); }
#else
  public ArraySegment<byte>? GetMenuNameBytes() { return __p.__vector_as_arraysegment(8); }
#endif
  public byte[] GetMenuNameArray() { return __p.__vector_as_array<byte>(8); }
  public string FunctionCode { get { int o = __p.__offset(10); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetFunctionCodeBytes() { return __p.__vector_as_span<byte>(10, 1); }
#else
  public ArraySegment<byte>? GetFunctionCodeBytes() { return __p.__vector_as_arraysegment(10); }
#endif
  public byte[] GetFunctionCodeArray() { return __p.__vector_as_array<byte>(10); }
  public int SortCode { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int MenuType { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

  public static Offset<SysMenu> CreateSysMenu(FlatBufferBuilder builder,
      long MenuId = 0,
      long ParentMId = 0,
      StringOffset MenuNameOffset = default(StringOffset),
      StringOffset FunctionCodeOffset = default(StringOffset),
      int SortCode = 0,
      int MenuType = 0) {
    builder.StartTable(6);
    SysMenu.AddParentMId(builder, ParentMId);
    SysMenu.AddMenuId(builder, MenuId);
    SysMenu.AddMenuType(builder, MenuType);
    SysMenu.AddSortCode(builder, SortCode);
    SysMenu.AddFunctionCode(builder, FunctionCodeOffset);
    SysMenu.AddMenuName(builder, MenuNameOffset);
    return SysMenu.EndSysMenu(builder);
  }

  public static void StartSysMenu(FlatBufferBuilder builder) { builder.StartTable(6); }
  public static void AddMenuId(FlatBufferBuilder builder, long MenuId) { builder.AddLong(0, MenuId, 0); }
  public static void AddParentMId(FlatBufferBuilder builder, long ParentMId) { builder.AddLong(1, ParentMId, 0); }
  public static void AddMenuName(FlatBufferBuilder builder, StringOffset MenuNameOffset) { builder.AddOffset(2, MenuNameOffset.Value, 0); }
  public static void AddFunctionCode(FlatBufferBuilder builder, StringOffset FunctionCodeOffset) { builder.AddOffset(3, FunctionCodeOffset.Value, 0); }
  public static void AddSortCode(FlatBufferBuilder builder, int SortCode) { builder.AddInt(4, SortCode, 0); }
  public static void AddMenuType(FlatBufferBuilder builder, int MenuType) { builder.AddInt(5, MenuType, 0); }
  public static Offset<SysMenu> EndSysMenu(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<SysMenu>(o);
  }
}


}
