/*
 * Exposes a native vector of order reports as IEnumerable<OrderReport>. Indexing and enumeration
 * wrap each native element in a new OrderReport created with ownership false, so the vector keeps
 * ownership of its elements and disposing a wrapper frees nothing.
 */
namespace galretra {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class OrderReportVector : IDisposable, IEnumerable<OrderReport> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OrderReportVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OrderReportVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OrderReportVector() {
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
          dalretix_csharpPINVOKE.delete_OrderReportVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OrderReportVector() : this(dalretix_csharpPINVOKE.new_OrderReportVector__SWIG_0(), true) {
  }

  public OrderReportVector(IEnumerable<OrderReport> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (OrderReport element in c) {
      this.Add(element);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  private uint size() {
    uint ret = dalretix_csharpPINVOKE.OrderReportVector_size(swigCPtr);
    return ret;
  }

  public OrderReport this[int index] {
    get {
      // Builds a non-owning wrapper around the element pointer, then rethrows any pending native
      // exception before returning it.
      OrderReport ret = new OrderReport(dalretix_csharpPINVOKE.OrderReportVector_getitem(swigCPtr, index), false);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Passes the report's handle, or a zero handle for null, and rethrows a pending native exception
  /// if the call recorded one.
  /// </summary>
  public void Add(OrderReport x) {
    dalretix_csharpPINVOKE.OrderReportVector_Add(swigCPtr, OrderReport.getCPtr(x));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Add and the indexer, Clear does not check for a pending native exception.
  /// </summary>
  public void Clear() {
    dalretix_csharpPINVOKE.OrderReportVector_Clear(swigCPtr);
  }

  public IEnumerator<OrderReport> GetEnumerator() {
    // The count is read once, so the loop runs that many times whatever happens to the vector
    // afterwards.
    int count = this.Count;
    for (int i = 0; i < count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

}
