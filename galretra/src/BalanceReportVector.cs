/*
 * Lets .NET code count, index, add to, clear and enumerate a native vector of BalanceReport
 * through P/Invoke calls on the held pointer. Reading an element creates a new wrapper that
 * borrows the element instead of owning it. Native errors from indexing and Add surface by
 * rethrowing the pending exception after the call.
 */
namespace galretra {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class BalanceReportVector : IDisposable, IEnumerable<BalanceReport> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BalanceReportVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BalanceReportVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BalanceReportVector() {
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
          dalretix_csharpPINVOKE.delete_BalanceReportVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public BalanceReportVector() : this(dalretix_csharpPINVOKE.new_BalanceReportVector__SWIG_0(), true) {
  }

  /// <summary>
  /// c must not be null. Its elements are appended one by one, in enumeration order, to a freshly
  /// allocated owned vector.
  /// </summary>
  public BalanceReportVector(IEnumerable<BalanceReport> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (BalanceReport element in c) {
      this.Add(element);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  private uint size() {
    uint ret = dalretix_csharpPINVOKE.BalanceReportVector_size(swigCPtr);
    return ret;
  }

  public BalanceReport this[int index] {
    get {
      // The wrapper is built before the pending-exception check, so on a native error it is
      // dropped and the exception is thrown instead.
      BalanceReport ret = new BalanceReport(dalretix_csharpPINVOKE.BalanceReportVector_getitem(swigCPtr, index), false);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public void Add(BalanceReport x) {
    dalretix_csharpPINVOKE.BalanceReportVector_Add(swigCPtr, BalanceReport.getCPtr(x));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Add and the indexer, Clear does not check for a pending native exception.
  /// </summary>
  public void Clear() {
    dalretix_csharpPINVOKE.BalanceReportVector_Clear(swigCPtr);
  }

  public IEnumerator<BalanceReport> GetEnumerator() {
    // The count is captured once; each yielded item is a fresh non-owning wrapper from the
    // indexer.
    int count = this.Count;
    for (int i = 0; i < count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

}
