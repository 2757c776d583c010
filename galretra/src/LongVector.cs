/*
 * Stores a list of 64-bit integers in a native vector. Count, the indexer, Add and Clear each make
 * one native call, and enumeration walks indices 0 to Count-1 through the indexer.
 */
namespace galretra {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class LongVector : IDisposable, IEnumerable<long> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LongVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LongVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LongVector() {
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
          dalretix_csharpPINVOKE.delete_LongVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public LongVector() : this(dalretix_csharpPINVOKE.new_LongVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Throws ArgumentNullException for a null source; otherwise it appends each element, in order,
  /// to a new empty vector.
  /// </summary>
  public LongVector(IEnumerable<long> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (long element in c) {
      this.Add(element);
    }
  }

  public int Count {
    get {
      // The native size is unsigned, and casting it to int turns a size above int.MaxValue into a
      // negative count.
      return (int)size();
    }
  }

  private uint size() {
    uint ret = dalretix_csharpPINVOKE.LongVector_size(swigCPtr);
    return ret;
  }

  public long this[int index] {
    get {
      long ret = dalretix_csharpPINVOKE.LongVector_getitem(swigCPtr, index);
      // If the native call recorded a pending exception, it is rethrown here instead of the value
      // being returned.
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public void Add(long x) {
    dalretix_csharpPINVOKE.LongVector_Add(swigCPtr, x);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    dalretix_csharpPINVOKE.LongVector_Clear(swigCPtr);
  }

  public IEnumerator<long> GetEnumerator() {
    // Count is read once before the loop starts, so the loop visits exactly that many indices even
    // if the vector changes during enumeration.
    int count = this.Count;
    for (int i = 0; i < count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

}
