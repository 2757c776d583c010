/*
 * Wraps a vector of TradeReport objects with indexed reads, appends, clearing and enumeration
 * through dalretix_csharpPINVOKE. The indexer and Add check SWIGPendingException after each call
 * and rethrow any recorded error. Reports come back as non-owning wrappers, which is how
 * TRReportList's reports are read.
 */
namespace galretra {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class TradeReportVector : IDisposable, IEnumerable<TradeReport> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TradeReportVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TradeReportVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TradeReportVector() {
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
          dalretix_csharpPINVOKE.delete_TradeReportVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public TradeReportVector() : this(dalretix_csharpPINVOKE.new_TradeReportVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Throws ArgumentNullException for a null sequence and otherwise appends the reports one at a
  /// time in order.
  /// </summary>
  public TradeReportVector(IEnumerable<TradeReport> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (TradeReport element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// The size arrives unsigned and is cast to int without a check.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  private uint size() {
    uint ret = dalretix_csharpPINVOKE.TradeReportVector_size(swigCPtr);
    return ret;
  }

  public TradeReport this[int index] {
    get {
      // Creates a fresh wrapper with ownership false, so disposing it never deletes the report.
      TradeReport ret = new TradeReport(dalretix_csharpPINVOKE.TradeReportVector_getitem(swigCPtr, index), false);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public void Add(TradeReport x) {
    dalretix_csharpPINVOKE.TradeReportVector_Add(swigCPtr, TradeReport.getCPtr(x));
    // Rethrows any error recorded during the append, such as one raised for an argument the other
    // side rejects.
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    dalretix_csharpPINVOKE.TradeReportVector_Clear(swigCPtr);
  }

  public IEnumerator<TradeReport> GetEnumerator() {
    // Count is read once, so the loop covers only the reports present when enumeration starts.
    int count = this.Count;
    for (int i = 0; i < count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

}
