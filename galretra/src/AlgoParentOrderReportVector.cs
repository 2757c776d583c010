/*
 * Exposes a native vector of AlgoParentOrderReport as a .NET enumerable with Count, an indexer,
 * Add and Clear, each a P/Invoke call on the held pointer. Elements come back as wrappers that do
 * not own their native object. After Add and after the indexer, any exception left pending by the
 * native call is rethrown in .NET.
 */
namespace galretra {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class AlgoParentOrderReportVector : IDisposable, IEnumerable<AlgoParentOrderReport> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AlgoParentOrderReportVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AlgoParentOrderReportVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AlgoParentOrderReportVector() {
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
          dalretix_csharpPINVOKE.delete_AlgoParentOrderReportVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AlgoParentOrderReportVector() : this(dalretix_csharpPINVOKE.new_AlgoParentOrderReportVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Starts from a new, owned native vector, then adds each element of c in order. A null c throws
  /// ArgumentNullException.
  /// </summary>
  public AlgoParentOrderReportVector(IEnumerable<AlgoParentOrderReport> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (AlgoParentOrderReport element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// The native size arrives as a uint and is cast to int.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  private uint size() {
    uint ret = dalretix_csharpPINVOKE.AlgoParentOrderReportVector_size(swigCPtr);
    return ret;
  }

  public AlgoParentOrderReport this[int index] {
    get {
      // The element wrapper passes false, so disposing it never deletes the item held by the
      // vector.
      AlgoParentOrderReport ret = new AlgoParentOrderReport(dalretix_csharpPINVOKE.AlgoParentOrderReportVector_getitem(swigCPtr, index), false);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public void Add(AlgoParentOrderReport x) {
    // A null x passes a zero handle to the native call.
    dalretix_csharpPINVOKE.AlgoParentOrderReportVector_Add(swigCPtr, AlgoParentOrderReport.getCPtr(x));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    dalretix_csharpPINVOKE.AlgoParentOrderReportVector_Clear(swigCPtr);
  }

  public IEnumerator<AlgoParentOrderReport> GetEnumerator() {
    // Count is read once, so elements added while enumerating are not visited; each step fetches
    // its item again through the indexer.
    int count = this.Count;
    for (int i = 0; i < count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

}
