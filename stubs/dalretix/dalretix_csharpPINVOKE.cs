// Stand-in for the native dalretix SDK and the trading server behind it; not the real library.
// SWIG would have generated dalretix_csharpPINVOKE as a list of [DllImport]s into the native SDK. Here the
// same entries are managed code: every native object is a row of a thread-safe handle table, keyed by a
// made-up pointer, holding its fields by name. This file holds that table and the helpers the entries use;
// dalretix_csharpPINVOKE.Entries.cs holds the mechanical entries, DalretixServer.cs the API and the server.
namespace galretra {

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using H = System.Runtime.InteropServices.HandleRef;
using P = System.IntPtr;

internal partial class dalretix_csharpPINVOKE {

  /// <summary>
  /// SWIG parks native exceptions here until the proxy checks for them. The stand-in throws managed
  /// exceptions straight away, so nothing is ever pending.
  /// </summary>
  public class SWIGPendingException {
    public static bool Pending {
      get { return false; }
    }

    public static Exception Retrieve() {
      return null;
    }
  }

  /// <summary>
  /// One native object. F holds the fields by name: values (enums as int) or, for member objects, the
  /// pointer of a child object this one owns. L holds the elements of a vector the same way. Cb holds the
  /// director delegates of a Spi, Api the server state of an ADMINApi/GALRETRAApi.
  /// </summary>
  internal sealed class Obj {
    public readonly Dictionary<string, object> F = new Dictionary<string, object>();
    public List<object> L;
    public Delegate[] Cb;
    public Server Api;
  }

  static readonly ConcurrentDictionary<P, Obj> objs = new ConcurrentDictionary<P, Obj>();
  static long lastPtr = 0x10000;

  internal static P New() {
    return New(new Obj());
  }

  internal static P New(Obj o) {
    P p = (P)Interlocked.Add(ref lastPtr, 0x10);
    objs[p] = o;
    return p;
  }

  /// <summary>New object with the given fields: name, value, name, value... (a HandleRef value is copied).</summary>
  internal static P NewF(params object[] kv) {
    P p = New();
    for (int i = 0; i < kv.Length; i += 2)
      Set(p, (string)kv[i], kv[i + 1]);
    return p;
  }

  internal static Obj O(H h) {
    return O(h.Handle);
  }

  /// <summary>A zero pointer or one already deleted fails loudly, where native code would crash or read garbage.</summary>
  internal static Obj O(P p) {
    if (p == P.Zero)
      throw new NullReferenceException("dalretix: null object pointer");
    Obj o;
    if (!objs.TryGetValue(p, out o))
      throw new ObjectDisposedException("dalretix object 0x" + p.ToString("x"), "The native object was already deleted.");
    return o;
  }

  /// <summary>Deletes the object and the children it owns. Unknown or zero pointers are ignored.</summary>
  internal static void Del(H h) {
    Del(h.Handle);
  }

  internal static void Del(P p) {
    Obj o;
    if (p == P.Zero || !objs.TryRemove(p, out o))
      return;
    object[] owned;
    lock (o)
      owned = o.F.Values.Concat(o.L ?? Enumerable.Empty<object>()).ToArray();
    Free(owned);
  }

  static void Free(IEnumerable<object> values) {
    foreach (object v in values)
      if (v is P)
        Del((P)v);
  }

  /// <summary>Copy constructor: a deep copy, owned by the caller.</summary>
  internal static P Clone(H h) {
    return Clone(h.Handle);
  }

  internal static P Clone(P p) {
    Obj c = new Obj();
    CopyInto(c, O(p));
    return New(c);
  }

  static object Dup(object v) {
    return v is P ? (object)Clone((P)v) : v;
  }

  /// <summary>
  /// C++ assignment d = s. Member objects d already has are assigned in place, so live views of them stay
  /// valid; vector elements are replaced by copies.
  /// </summary>
  static void CopyInto(Obj d, Obj s) {
    if (d == s)
      return;
    KeyValuePair<string, object>[] sf;
    object[] sl;
    lock (s) {
      sf = s.F.ToArray();
      sl = s.L == null ? null : s.L.ToArray();
    }
    Dictionary<string, object> old;
    lock (d)
      old = new Dictionary<string, object>(d.F);
    Dictionary<string, object> nf = new Dictionary<string, object>();
    foreach (KeyValuePair<string, object> kv in sf) {
      object e;
      Obj child;
      if (kv.Value is P && old.TryGetValue(kv.Key, out e) && e is P && objs.TryGetValue((P)e, out child)) {
        CopyInto(child, O((P)kv.Value));
        nf[kv.Key] = e;
      } else {
        nf[kv.Key] = Dup(kv.Value);
      }
    }
    foreach (KeyValuePair<string, object> kv in old) {
      Obj child;
      if (!nf.ContainsKey(kv.Key) && kv.Value is P && objs.TryGetValue((P)kv.Value, out child)) {
        CopyInto(child, new Obj());
        nf[kv.Key] = kv.Value;
      }
    }
    List<object> nl = sl == null ? null : sl.Select(Dup).ToList();
    List<object> oldL;
    lock (d) {
      d.F.Clear();
      foreach (KeyValuePair<string, object> kv in nf)
        d.F[kv.Key] = kv.Value;
      oldL = d.L;
      d.L = nl;
    }
    if (oldL != null)
      Free(oldL);
  }

  // ---- fields. The entry's own name (Class_field_get/_set) tells the field; base and derived proxies
  // share one object through SWIGUpcast, and so share its fields.

  static string Fld(string member) {
    int a = member.IndexOf('_') + 1;
    return member.Substring(a, member.LastIndexOf('_') - a);
  }

  internal static T G<T>(H h, [CallerMemberName] string member = null) {
    return Get<T>(h.Handle, Fld(member));
  }

  internal static void S(H h, object v, [CallerMemberName] string member = null) {
    Set(h.Handle, Fld(member), v);
  }

  /// <summary>Getter of a member object: a live view of the child (created on first use).</summary>
  internal static P GO(H h, [CallerMemberName] string member = null) {
    return Child(h.Handle, Fld(member));
  }

  /// <summary>Setter of a member object: copies the value into the child.</summary>
  internal static void SO(H h, H v, [CallerMemberName] string member = null) {
    Set(h.Handle, Fld(member), v);
  }

  /// <summary>Class_SetXxx(string): sets field xxx.</summary>
  internal static void ST(H h, string v, [CallerMemberName] string member = null) {
    string f = member.Substring(member.IndexOf("_Set") + 4);
    Set(h.Handle, char.ToLowerInvariant(f[0]) + f.Substring(1), v);
  }

  static T Cv<T>(object v) {
    if (v == null)
      return typeof(T) == typeof(string) ? (T)(object)"" : default(T);
    return v is T ? (T)v : (T)Convert.ChangeType(v, typeof(T));
  }

  /// <summary>An unset field reads as its C++ default: 0, false or an empty string.</summary>
  internal static T Get<T>(P p, string f) {
    Obj o = O(p);
    object v;
    lock (o)
      o.F.TryGetValue(f, out v);
    return Cv<T>(v);
  }

  internal static void Set(P p, string f, object v) {
    if (v is H) {
      P src = ((H)v).Handle;
      if (src == P.Zero)
        throw new ArgumentNullException(f, "Attempt to dereference null " + f);
      CopyInto(O(Child(p, f)), O(src));
      return;
    }
    if (v is Enum)
      v = Convert.ToInt32(v);
    Obj o = O(p);
    lock (o)
      o.F[f] = v ?? "";
  }

  internal static P Child(P p, string f) {
    Obj o = O(p);
    lock (o) {
      object v;
      if (o.F.TryGetValue(f, out v) && v is P)
        return (P)v;
      P c = New();
      o.F[f] = c;
      return c;
    }
  }

  /// <summary>tostring(): the fields as {name:value,...}, vector elements in [...].</summary>
  internal static string Str(H h) {
    return Str(h.Handle);
  }

  static string Str(P p) {
    Obj o = O(p);
    KeyValuePair<string, object>[] f;
    object[] l;
    lock (o) {
      f = o.F.ToArray();
      l = o.L == null ? null : o.L.ToArray();
    }
    List<string> parts = f.Select(kv => kv.Key + ":" + (kv.Value is P ? Str((P)kv.Value) : kv.Value)).ToList();
    if (l != null)
      parts.Add("[" + string.Join(",", l.Select(v => v is P ? Str((P)v) : Convert.ToString(v))) + "]");
    return "{" + string.Join(",", parts) + "}";
  }

  // ---- std::vector. Class elements are child objects the vector owns (Add/setitem copy, getitem is a
  // live view, getitemcopy an owned copy); other elements are the values themselves.

  static List<object> VL(Obj o) {
    return o.L ?? (o.L = new List<object>());
  }

  static object El(object x) {
    return x is H ? (object)Clone(((H)x).Handle) : x;
  }

  static void Rng(Obj o, int index, int count) {
    if (index < 0 || count < 0 || index + count > VL(o).Count)
      throw new ArgumentOutOfRangeException("index", "Index or count out of range");
  }

  internal static void VChk(H h) {
    O(h);
  }

  internal static uint VSize(H h) {
    Obj o = O(h);
    lock (o)
      return (uint)(o.L == null ? 0 : o.L.Count);
  }

  internal static T VAt<T>(H h, int index) {
    Obj o = O(h);
    lock (o) {
      Rng(o, index, 1);
      return Cv<T>(o.L[index]);
    }
  }

  internal static void VSet(H h, int index, object x) {
    Obj o = O(h);
    object e = El(x), old;
    lock (o) {
      Rng(o, index, 1);
      old = o.L[index];
      o.L[index] = e;
    }
    Free(new[] { old });
  }

  /// <summary>Insert at index, or append for index -1.</summary>
  internal static void VIns(H h, int index, object x) {
    VInsAll(h, index, new[] { El(x) });
  }

  internal static void VInsR(H h, int index, H values) {
    VInsAll(h, index, Items(values));
  }

  static void VInsAll(H h, int index, object[] items) {
    Obj o = O(h);
    lock (o) {
      if (index < 0)
        index = VL(o).Count;
      Rng(o, index, 0);
      o.L.InsertRange(index, items);
    }
  }

  /// <summary>Copies of the elements of a vector.</summary>
  static object[] Items(H values) {
    Obj s = O(values);
    object[] l;
    lock (s)
      l = VL(s).ToArray();
    return l.Select(Dup).ToArray();
  }

  internal static P VRange(H h, int index, int count) {
    Obj o = O(h);
    object[] l;
    lock (o) {
      Rng(o, index, count);
      l = o.L.GetRange(index, count).ToArray();
    }
    Obj r = new Obj();
    r.L = l.Select(Dup).ToList();
    return New(r);
  }

  internal static void VDel(H h, int index, int count) {
    Obj o = O(h);
    object[] l;
    lock (o) {
      Rng(o, index, count);
      l = o.L.GetRange(index, count).ToArray();
      o.L.RemoveRange(index, count);
    }
    Free(l);
  }

  internal static P VRep(object x, int count) {
    if (count < 0)
      throw new ArgumentOutOfRangeException("count");
    Obj r = new Obj();
    r.L = Enumerable.Range(0, count).Select(i => El(x)).ToList();
    return New(r);
  }

  internal static void VRev(H h, int index, int count) {
    Obj o = O(h);
    lock (o) {
      if (count < 0)
        count = VL(o).Count - index;
      Rng(o, index, count);
      o.L.Reverse(index, count);
    }
  }

  internal static void VSetR(H h, int index, H values) {
    object[] items = Items(values);
    Obj o = O(h);
    object[] old;
    lock (o) {
      Rng(o, index, items.Length);
      old = o.L.GetRange(index, items.Length).ToArray();
      for (int i = 0; i < items.Length; i++)
        o.L[index + i] = items[i];
    }
    Free(old);
  }

  internal static void VClear(H h) {
    Obj o = O(h);
    object[] old;
    lock (o) {
      old = VL(o).ToArray();
      o.L.Clear();
    }
    Free(old);
  }

  // ---- directors

  /// <summary>X_director_connect: keeps the Spi's callback delegates, slot by slot (null = not overridden).</summary>
  internal static void Connect(H h, Delegate[] slots) {
    O(h).Cb = slots;
  }
}

}
