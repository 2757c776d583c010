/*
 * Presents a native byte vector as IEnumerable<byte>. Bytes are read and appended one at a time
 * through dalretix_csharpPINVOKE calls on swigCPtr, and ToArray and enumeration are built on Count
 * and the indexer. The public constructors create and own the native vector, which Dispose or the
 * finalizer deletes once.
 */
namespace galretra {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// std::vector<unsigned char>: the bytes of a FlatBuffers message.
/// </summary>
public class UCharVector : IDisposable, IEnumerable<byte> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UCharVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UCharVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UCharVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_UCharVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UCharVector() : this(dalretix_csharpPINVOKE.new_UCharVector__SWIG_0(), true) {
  }

  /// <summary>
  /// A null source throws; otherwise each byte is appended in order, with one native call per byte.
  /// </summary>
  public UCharVector(IEnumerable<byte> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (byte element in c) {
      this.Add(element);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  private uint size() {
    uint ret = dalretix_csharpPINVOKE.UCharVector_size(swigCPtr);
    return ret;
  }

  public byte this[int index] {
    get {
      // Bytes are returned by value, so no wrapper is made. A pending exception from the native
      // read is thrown instead of returning.
      byte ret = dalretix_csharpPINVOKE.UCharVector_getitem(swigCPtr, index);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public void Add(byte x) {
    dalretix_csharpPINVOKE.UCharVector_Add(swigCPtr, x);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    dalretix_csharpPINVOKE.UCharVector_Clear(swigCPtr);
  }

  public byte[] ToArray() {
    // Costs one native call per byte: a 3-byte vector needs three indexer reads to give a
    // 3-element array, and an empty vector gives an empty array.
    byte[] array = new byte[this.Count];
    for (int i = 0; i < array.Length; i++)
      array[i] = this[i];
    return array;
  }

  public IEnumerator<byte> GetEnumerator() {
    int count = this.Count;
    for (int i = 0; i < count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

}
