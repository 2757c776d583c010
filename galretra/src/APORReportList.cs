/*
 * Exposes a native report-list record: a request id, three flags, a text and a vector of
 * parent-order reports. Each field is read and written through dalretix_csharpPINVOKE on every
 * access, with nothing cached in .NET. The wrapper deletes the native record on Dispose or
 * finalization only while swigCMemOwn is set, and swigRelease passes that duty to a caller.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {
public class APORReportList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal APORReportList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(APORReportList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag before Dispose leaves the native record alive for whoever takes the returned
  /// pointer; throws if this wrapper did not own it.
  /// </summary>
  internal static HandleRef swigRelease(APORReportList obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~APORReportList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check mean repeated or concurrent disposal deletes at most once;
  /// disposing is not read.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_APORReportList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId {
    set {
      dalretix_csharpPINVOKE.APORReportList_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.APORReportList_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public bool isSuccess {
    set {
      dalretix_csharpPINVOKE.APORReportList_isSuccess_set(swigCPtr, value);
    } 
    get {
      bool ret = dalretix_csharpPINVOKE.APORReportList_isSuccess_get(swigCPtr);
      return ret;
    } 
  }

  public bool isLast {
    set {
      dalretix_csharpPINVOKE.APORReportList_isLast_set(swigCPtr, value);
    } 
    get {
      bool ret = dalretix_csharpPINVOKE.APORReportList_isLast_get(swigCPtr);
      return ret;
    } 
  }

  public bool isHistory {
    set {
      dalretix_csharpPINVOKE.APORReportList_isHistory_set(swigCPtr, value);
    } 
    get {
      bool ret = dalretix_csharpPINVOKE.APORReportList_isHistory_get(swigCPtr);
      return ret;
    } 
  }

  public string text {
    set {
      dalretix_csharpPINVOKE.APORReportList_text_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.APORReportList_text_get(swigCPtr);
      return ret;
    } 
  }

  public AlgoParentOrderReportVector reports {
    set {
      dalretix_csharpPINVOKE.APORReportList_reports_set(swigCPtr, AlgoParentOrderReportVector.getCPtr(value));
    } 
    // Each read builds a fresh non-owning wrapper, so disposing it never deletes the vector; a
    // zero pointer returns null.
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.APORReportList_reports_get(swigCPtr);
      AlgoParentOrderReportVector ret = (cPtr == IntPtr.Zero) ? null : new AlgoParentOrderReportVector(cPtr, false);
      return ret;
    } 
  }

  public void SetText(string _text) {
    dalretix_csharpPINVOKE.APORReportList_SetText(swigCPtr, _text);
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.APORReportList_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it.
  /// </summary>
  public APORReportList() : this(dalretix_csharpPINVOKE.new_APORReportList(), true) {
  }

}

}
