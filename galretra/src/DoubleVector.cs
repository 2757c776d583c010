/*
 * Presents a native vector of double as IEnumerable<double>, with Count, a read-only indexer, Add
 * and Clear, each a P/Invoke call on the held pointer. Values cross as plain doubles, so no
 * element wrappers are involved. The indexer and Add rethrow any exception the native call left
 * pending.
 */
namespace galretra {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class DoubleVector : IDisposable, IEnumerable<double> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DoubleVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DoubleVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DoubleVector() {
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
          dalretix_csharpPINVOKE.delete_DoubleVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DoubleVector() : this(dalretix_csharpPINVOKE.new_DoubleVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Rejects a null c, then appends every value in order to a newly allocated owned vector.
  /// </summary>
  public DoubleVector(IEnumerable<double> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (double element in c) {
      this.Add(element);
    }
  }

  public int Count {
    get {
      // size() returns the native count as a uint, which is cast here to int.
      return (int)size();
    }
  }

  private uint size() {
    uint ret = dalretix_csharpPINVOKE.DoubleVector_size(swigCPtr);
    return ret;
  }

  public double this[int index] {
    get {
      double ret = dalretix_csharpPINVOKE.DoubleVector_getitem(swigCPtr, index);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public void Add(double x) {
    dalretix_csharpPINVOKE.DoubleVector_Add(swigCPtr, x);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clear skips the pending-exception check that Add and the indexer perform.
  /// </summary>
  public void Clear() {
    dalretix_csharpPINVOKE.DoubleVector_Clear(swigCPtr);
  }

  public IEnumerator<double> GetEnumerator() {
    // The count is taken once at the start, so values added during enumeration are not yielded.
    int count = this.Count;
    for (int i = 0; i < count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

}
