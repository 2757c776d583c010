/*
 * Holds a native request object carrying a request id and an account, and every property read and
 * write goes straight to native memory through dalretix_csharpPINVOKE. The public constructor
 * creates and owns the native object. Dispose, the finalizer or swigRelease ends that ownership,
 * and after any of them swigCPtr is zero.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryClientSecurityAccountRequest : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on disposal; false for wrappers made with
  /// cMemoryOwn false or already released.
  /// </summary>
  protected bool swigCMemOwn;

  internal QueryClientSecurityAccountRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryClientSecurityAccountRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared before Dispose, so the native object is not
  /// deleted, yet the returned handle still points to it. It throws when the wrapper does not own
  /// the object, and a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(QueryClientSecurityAccountRequest obj) {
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

  ~QueryClientSecurityAccountRequest() {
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
          dalretix_csharpPINVOKE.delete_QueryClientSecurityAccountRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId {
    set {
      dalretix_csharpPINVOKE.QueryClientSecurityAccountRequest_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryClientSecurityAccountRequest_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.QueryClientSecurityAccountRequest_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryClientSecurityAccountRequest_account_get(swigCPtr);
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryClientSecurityAccountRequest_tostring(swigCPtr);
    return ret;
  }

  public QueryClientSecurityAccountRequest() : this(dalretix_csharpPINVOKE.new_QueryClientSecurityAccountRequest(), true) {
  }

}

}
