/*
 * Wraps a native report-list object whose properties and methods each forward to a
 * dalretix_csharpPINVOKE call on the held handle, so no values are kept on the managed side.
 * Lifetime rests on swigCPtr and swigCMemOwn. The public constructor creates and owns a native
 * object, while the internal one wraps an existing pointer with ownership chosen by the caller.
 * Dispose, the finalizer and swigRelease all end in Dispose(bool).
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class TMTCReportList : IDisposable {
  /// <summary>
  /// A HandleRef keeps this wrapper reachable by the garbage collector until each native call that
  /// receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TMTCReportList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TMTCReportList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(TMTCReportList obj) {
    if (obj != null) {
      // Ownership can be handed over only once; a borrowed or already released wrapper throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes Dispose zero the handle without deleting, so the returned
      // pointer stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~TMTCReportList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks a disposed or released wrapper, so repeat calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_TMTCReportList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId {
    set {
      dalretix_csharpPINVOKE.TMTCReportList_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.TMTCReportList_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public bool isSuccess {
    set {
      dalretix_csharpPINVOKE.TMTCReportList_isSuccess_set(swigCPtr, value);
    } 
    get {
      bool ret = dalretix_csharpPINVOKE.TMTCReportList_isSuccess_get(swigCPtr);
      return ret;
    } 
  }

  public bool isLast {
    set {
      dalretix_csharpPINVOKE.TMTCReportList_isLast_set(swigCPtr, value);
    } 
    get {
      bool ret = dalretix_csharpPINVOKE.TMTCReportList_isLast_get(swigCPtr);
      return ret;
    } 
  }

  public bool isHistory {
    set {
      dalretix_csharpPINVOKE.TMTCReportList_isHistory_set(swigCPtr, value);
    } 
    get {
      bool ret = dalretix_csharpPINVOKE.TMTCReportList_isHistory_get(swigCPtr);
      return ret;
    } 
  }

  public string text {
    set {
      dalretix_csharpPINVOKE.TMTCReportList_text_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.TMTCReportList_text_get(swigCPtr);
      return ret;
    } 
  }

  public TwoMarketTransferCashReportVector reports {
    set {
      dalretix_csharpPINVOKE.TMTCReportList_reports_set(swigCPtr, TwoMarketTransferCashReportVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.TMTCReportList_reports_get(swigCPtr);
      // Built with ownership false, so disposing the returned vector never deletes the native one;
      // a zero pointer gives null.
      TwoMarketTransferCashReportVector ret = (cPtr == IntPtr.Zero) ? null : new TwoMarketTransferCashReportVector(cPtr, false);
      return ret;
    } 
  }

  public void SetText(string _text) {
    dalretix_csharpPINVOKE.TMTCReportList_SetText(swigCPtr, _text);
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.TMTCReportList_tostring(swigCPtr);
    return ret;
  }

  public TMTCReportList() : this(dalretix_csharpPINVOKE.new_TMTCReportList(), true) {
  }

}

}
