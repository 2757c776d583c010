/*
 * Wraps a vector of StockPosition objects with element reads, appends, clearing and enumeration,
 * all forwarded to dalretix_csharpPINVOKE. Any call that can fail is followed by a check of
 * SWIGPendingException, so an error raised on the other side surfaces as a managed exception.
 * Elements come back as non-owning StockPosition wrappers built fresh on each access.
 */
namespace galretra {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class StockPositionVector : IDisposable, IEnumerable<StockPosition> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StockPositionVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StockPositionVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StockPositionVector() {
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
          dalretix_csharpPINVOKE.delete_StockPositionVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public StockPositionVector() : this(dalretix_csharpPINVOKE.new_StockPositionVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Throws ArgumentNullException for a null sequence and otherwise appends each element through
  /// Add, in enumeration order.
  /// </summary>
  public StockPositionVector(IEnumerable<StockPosition> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (StockPosition element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Converts the unsigned size to int; under C#'s default unchecked conversion, a size above
  /// int.MaxValue would come out negative.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  private uint size() {
    uint ret = dalretix_csharpPINVOKE.StockPositionVector_size(swigCPtr);
    return ret;
  }

  public StockPosition this[int index] {
    get {
      // Every access builds a new wrapper with ownership false, so two reads of the same index
      // give different objects, and disposing either one deletes nothing.
      StockPosition ret = new StockPosition(dalretix_csharpPINVOKE.StockPositionVector_getitem(swigCPtr, index), false);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public void Add(StockPosition x) {
    dalretix_csharpPINVOKE.StockPositionVector_Add(swigCPtr, StockPosition.getCPtr(x));
    // An error recorded during the append is retrieved and thrown here, so the caller never sees a
    // silent failure.
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    dalretix_csharpPINVOKE.StockPositionVector_Clear(swigCPtr);
  }

  public IEnumerator<StockPosition> GetEnumerator() {
    // Count is read once before the loop, so elements added during enumeration are not visited.
    int count = this.Count;
    for (int i = 0; i < count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

}
