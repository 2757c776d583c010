/*
 * Wraps a native report object whose fields are reached only through dalretix_csharpPINVOKE calls
 * on swigCPtr, so the properties cache nothing on the managed side. The public constructor creates
 * and owns the native object. The internal constructor wraps a pointer with the ownership its
 * caller states, and Dispose or the finalizer deletes the native object only when this wrapper
 * owns it.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One page of a tradable-security query.
/// </summary>
public class TradingSecurityReport : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the delete, so a second Dispose cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;

  internal TradingSecurityReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TradingSecurityReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TradingSecurityReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Keeps two threads that dispose at once from both deleting the native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_TradingSecurityReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId { set { dalretix_csharpPINVOKE.TradingSecurityReport_requestId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.TradingSecurityReport_requestId_get(swigCPtr); return ret; } }
  public bool isSuccess { set { dalretix_csharpPINVOKE.TradingSecurityReport_isSuccess_set(swigCPtr, value); } get { bool ret = dalretix_csharpPINVOKE.TradingSecurityReport_isSuccess_get(swigCPtr); return ret; } }
  public bool isLast { set { dalretix_csharpPINVOKE.TradingSecurityReport_isLast_set(swigCPtr, value); } get { bool ret = dalretix_csharpPINVOKE.TradingSecurityReport_isLast_get(swigCPtr); return ret; } }
  public string text { set { dalretix_csharpPINVOKE.TradingSecurityReport_text_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.TradingSecurityReport_text_get(swigCPtr); return ret; } }
  /// <summary>
  /// The getter wraps the pointer without ownership, so disposing the result frees nothing. A zero
  /// pointer gives null, and each read builds a new wrapper.
  /// </summary>
  public TradingSecurityVector reports { set { dalretix_csharpPINVOKE.TradingSecurityReport_reports_set(swigCPtr, TradingSecurityVector.getCPtr(value)); } get { IntPtr cPtr = dalretix_csharpPINVOKE.TradingSecurityReport_reports_get(swigCPtr); TradingSecurityVector ret = (cPtr == IntPtr.Zero) ? null : new TradingSecurityVector(cPtr, false); return ret; } }

  public TradingSecurityReport() : this(dalretix_csharpPINVOKE.new_TradingSecurityReport(), true) {
  }

}

}
