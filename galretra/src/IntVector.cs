/*
 * Makes a native vector of int usable from .NET as IEnumerable<int>, with Count, a read-only
 * indexer, Add and Clear forwarded to P/Invoke calls. Elements are returned as plain ints. After
 * the indexer and Add, any pending native exception is rethrown.
 */
namespace galretra {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class IntVector : IDisposable, IEnumerable<int> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IntVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntVector() {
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
          dalretix_csharpPINVOKE.delete_IntVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntVector() : this(dalretix_csharpPINVOKE.new_IntVector__SWIG_0(), true) {
  }

  /// <summary>
  /// A null c throws ArgumentNullException; otherwise each element is appended in order to a new
  /// owned native vector.
  /// </summary>
  public IntVector(IEnumerable<int> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (int element in c) {
      this.Add(element);
    }
  }

  public int Count {
    get {
      // The uint from size() is cast to int.
      return (int)size();
    }
  }

  private uint size() {
    uint ret = dalretix_csharpPINVOKE.IntVector_size(swigCPtr);
    return ret;
  }

  public int this[int index] {
    get {
      // If the native call left an exception pending, the returned value is discarded and that
      // exception is thrown.
      int ret = dalretix_csharpPINVOKE.IntVector_getitem(swigCPtr, index);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public void Add(int x) {
    dalretix_csharpPINVOKE.IntVector_Add(swigCPtr, x);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    dalretix_csharpPINVOKE.IntVector_Clear(swigCPtr);
  }

  public IEnumerator<int> GetEnumerator() {
    // Count is read once, so the loop makes exactly that many indexer calls even if the vector
    // changes in the meantime.
    int count = this.Count;
    for (int i = 0; i < count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

}
