/*
 * Wraps a native request object with a request id and an account. Both properties and tostring go
 * through dalretix_csharpPINVOKE with the stored pointer, so all state lives natively. The public
 * constructor creates an owned object that Dispose or the finalizer deletes once.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryIPOQuotaRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal QueryIPOQuotaRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryIPOQuotaRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns a zero handle for null. Otherwise it gives up ownership without freeing the native
  /// object, leaving this wrapper with a zero pointer.
  /// </summary>
  internal static HandleRef swigRelease(QueryIPOQuotaRequest obj) {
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

  ~QueryIPOQuotaRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A second call finds a zero handle and does nothing, and clearing swigCMemOwn before the delete
  /// keeps the object from being freed twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryIPOQuotaRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId {
    set {
      dalretix_csharpPINVOKE.QueryIPOQuotaRequest_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryIPOQuotaRequest_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.QueryIPOQuotaRequest_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryIPOQuotaRequest_account_get(swigCPtr);
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryIPOQuotaRequest_tostring(swigCPtr);
    return ret;
  }

  public QueryIPOQuotaRequest() : this(dalretix_csharpPINVOKE.new_QueryIPOQuotaRequest(), true) {
  }

}

}
