/*
 * Exposes the fields of a native BRReportList as properties whose getters and setters each make a
 * P/Invoke call, so nothing is cached on the .NET side. The reports field returns a
 * BalanceReportVector wrapper that does not own the native vector. Disposal follows the
 * owned-pointer rule used by the other wrappers.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of BalanceReportList: one page of a balance query.
/// </summary>
public class BRReportList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BRReportList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BRReportList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRReportList() {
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
          dalretix_csharpPINVOKE.delete_BRReportList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every read fetches the current native value, so two reads can differ if the native object
  /// changed in between.
  /// </summary>
  public long requestId { set { dalretix_csharpPINVOKE.BRReportList_requestId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.BRReportList_requestId_get(swigCPtr); return ret; } }
  public bool isSuccess { set { dalretix_csharpPINVOKE.BRReportList_isSuccess_set(swigCPtr, value); } get { bool ret = dalretix_csharpPINVOKE.BRReportList_isSuccess_get(swigCPtr); return ret; } }
  public bool isLast { set { dalretix_csharpPINVOKE.BRReportList_isLast_set(swigCPtr, value); } get { bool ret = dalretix_csharpPINVOKE.BRReportList_isLast_get(swigCPtr); return ret; } }
  public bool isHistory { set { dalretix_csharpPINVOKE.BRReportList_isHistory_set(swigCPtr, value); } get { bool ret = dalretix_csharpPINVOKE.BRReportList_isHistory_get(swigCPtr); return ret; } }
  public string text { set { dalretix_csharpPINVOKE.BRReportList_text_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.BRReportList_text_get(swigCPtr); return ret; } }
  /// <summary>
  /// A zero native pointer yields null; otherwise each read creates a new non-owning wrapper.
  /// Assigning null passes a zero handle to the native setter.
  /// </summary>
  public BalanceReportVector reports { set { dalretix_csharpPINVOKE.BRReportList_reports_set(swigCPtr, BalanceReportVector.getCPtr(value)); } get { IntPtr cPtr = dalretix_csharpPINVOKE.BRReportList_reports_get(swigCPtr); BalanceReportVector ret = (cPtr == IntPtr.Zero) ? null : new BalanceReportVector(cPtr, false); return ret; } }

  /// <summary>
  /// The public constructor allocates a new native BRReportList and owns it.
  /// </summary>
  public BRReportList() : this(dalretix_csharpPINVOKE.new_BRReportList(), true) {
  }

}

}
