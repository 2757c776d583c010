/*
 * Presents a native vector of transfer reports as an IEnumerable. Size, item access, Add and Clear
 * go straight to dalretix_csharpPINVOKE calls, and enumeration and Count build on them. Only a
 * vector created by the public constructors, or wrapped with ownership, is deleted on disposal.
 */
namespace galretra {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class TwoMarketTransferCashReportVector : IDisposable, IEnumerable<TwoMarketTransferCashReport> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TwoMarketTransferCashReportVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TwoMarketTransferCashReportVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TwoMarketTransferCashReportVector() {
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
          dalretix_csharpPINVOKE.delete_TwoMarketTransferCashReportVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public TwoMarketTransferCashReportVector() : this(dalretix_csharpPINVOKE.new_TwoMarketTransferCashReportVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an empty owned vector first, then appends each report in source order; a null source
  /// throws.
  /// </summary>
  public TwoMarketTransferCashReportVector(IEnumerable<TwoMarketTransferCashReport> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (TwoMarketTransferCashReport element in c) {
      this.Add(element);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  private uint size() {
    uint ret = dalretix_csharpPINVOKE.TwoMarketTransferCashReportVector_size(swigCPtr);
    return ret;
  }

  public TwoMarketTransferCashReport this[int index] {
    get {
      // The element comes back as a non-owning wrapper, so disposing it frees nothing. A pending
      // exception left by the native call is thrown in place of the result.
      TwoMarketTransferCashReport ret = new TwoMarketTransferCashReport(dalretix_csharpPINVOKE.TwoMarketTransferCashReportVector_getitem(swigCPtr, index), false);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public void Add(TwoMarketTransferCashReport x) {
    // A null report is passed as a zero pointer, and a pending exception from the native add is
    // thrown here.
    dalretix_csharpPINVOKE.TwoMarketTransferCashReportVector_Add(swigCPtr, TwoMarketTransferCashReport.getCPtr(x));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    dalretix_csharpPINVOKE.TwoMarketTransferCashReportVector_Clear(swigCPtr);
  }

  public IEnumerator<TwoMarketTransferCashReport> GetEnumerator() {
    // The count is taken once when enumeration starts, and each element is fetched lazily through
    // the indexer.
    int count = this.Count;
    for (int i = 0; i < count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

}
