/*
 * Wraps an unmanaged list-report record holding request and user ids, a vector of StrategyReport
 * entries, a success flag and a text. Properties read and write the unmanaged record on every
 * access through dalretix_csharpPINVOKE. Deletion happens in Dispose or the finalizer only while
 * swigCMemOwn is true.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {

public class StrategyListReport : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StrategyListReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StrategyListReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before disposing, so the record is not deleted and the returned handle stays
  /// valid for the new owner. It throws when the record is not owned.
  /// </summary>
  internal static HandleRef swigRelease(StrategyListReport obj) {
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

  ~StrategyListReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // A repeated call finds a zero handle and skips deletion.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_StrategyListReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId {
    set {
      dalretix_csharpPINVOKE.StrategyListReport_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.StrategyListReport_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public long userId {
    set {
      dalretix_csharpPINVOKE.StrategyListReport_userId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.StrategyListReport_userId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps the record's vector without ownership on each read, or returns null for a
  /// zero pointer. The setter passes the given vector's handle, and null becomes a zero handle.
  /// </summary>
  public StrategyReportVector reports {
    set {
      dalretix_csharpPINVOKE.StrategyListReport_reports_set(swigCPtr, StrategyReportVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.StrategyListReport_reports_get(swigCPtr);
      StrategyReportVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyReportVector(cPtr, false);
      return ret;
    } 
  }

  public bool isSuccess {
    set {
      dalretix_csharpPINVOKE.StrategyListReport_isSuccess_set(swigCPtr, value);
    } 
    get {
      bool ret = dalretix_csharpPINVOKE.StrategyListReport_isSuccess_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The text setter and getter rethrow any error recorded during the call.
  /// </summary>
  public string text {
    set {
      dalretix_csharpPINVOKE.StrategyListReport_text_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyListReport_text_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.StrategyListReport_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates a new record that this wrapper owns.
  /// </summary>
  public StrategyListReport() : this(dalretix_csharpPINVOKE.new_StrategyListReport(), true) {
  }

}

}
