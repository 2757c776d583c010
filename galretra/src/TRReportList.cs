/*
 * Wraps a TRReportList object with a request id, three status flags, a text field and a
 * TradeReportVector of reports, each read and written through dalretix_csharpPINVOKE. The reports
 * getter returns a non-owning wrapper, so disposing it leaves the list's reports in place.
 * Ownership and disposal work like the other handle classes: one delete, and only by an owning
 * wrapper.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of TradeReportList: one page of a trade query.
/// </summary>
public class TRReportList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TRReportList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TRReportList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TRReportList() {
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
          dalretix_csharpPINVOKE.delete_TRReportList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId { set { dalretix_csharpPINVOKE.TRReportList_requestId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.TRReportList_requestId_get(swigCPtr); return ret; } }
  /// <summary>
  /// Each flag is stored on the wrapped object and is only copied in or out here; this class does
  /// not check combinations of flags.
  /// </summary>
  public bool isSuccess { set { dalretix_csharpPINVOKE.TRReportList_isSuccess_set(swigCPtr, value); } get { bool ret = dalretix_csharpPINVOKE.TRReportList_isSuccess_get(swigCPtr); return ret; } }
  public bool isLast { set { dalretix_csharpPINVOKE.TRReportList_isLast_set(swigCPtr, value); } get { bool ret = dalretix_csharpPINVOKE.TRReportList_isLast_get(swigCPtr); return ret; } }
  public bool isHistory { set { dalretix_csharpPINVOKE.TRReportList_isHistory_set(swigCPtr, value); } get { bool ret = dalretix_csharpPINVOKE.TRReportList_isHistory_get(swigCPtr); return ret; } }
  public string text { set { dalretix_csharpPINVOKE.TRReportList_text_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.TRReportList_text_get(swigCPtr); return ret; } }
  /// <summary>
  /// The setter passes the given vector's pointer, or zero for null. The getter yields null for a
  /// zero pointer and otherwise a new TradeReportVector with ownership false on each call.
  /// </summary>
  public TradeReportVector reports { set { dalretix_csharpPINVOKE.TRReportList_reports_set(swigCPtr, TradeReportVector.getCPtr(value)); } get { IntPtr cPtr = dalretix_csharpPINVOKE.TRReportList_reports_get(swigCPtr); TradeReportVector ret = (cPtr == IntPtr.Zero) ? null : new TradeReportVector(cPtr, false); return ret; } }

  public TRReportList() : this(dalretix_csharpPINVOKE.new_TRReportList(), true) {
  }

}

}
