/*
 * Wraps a native object holding a request id and an account, with no tostring; each property read
 * or write is a native call on the stored pointer. Ownership is fixed at construction: the public
 * constructor owns the object, and only an owning wrapper deletes it on disposal.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryMainDeskBalanceRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn false wraps an existing native object without ever deleting it.
  /// </summary>
  internal QueryMainDeskBalanceRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryMainDeskBalanceRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(QueryMainDeskBalanceRequest obj) {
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

  /// <summary>
  /// Fallback for a wrapper that was never disposed; Dispose calls GC.SuppressFinalize, so this
  /// does not run after it.
  /// </summary>
  ~QueryMainDeskBalanceRequest() {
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
          dalretix_csharpPINVOKE.delete_QueryMainDeskBalanceRequest(swigCPtr);
        }
        // The handle is zeroed regardless of ownership, which is what turns later disposal calls
        // into no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId {
    set {
      dalretix_csharpPINVOKE.QueryMainDeskBalanceRequest_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryMainDeskBalanceRequest_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.QueryMainDeskBalanceRequest_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryMainDeskBalanceRequest_account_get(swigCPtr);
      return ret;
    } 
  }

  public QueryMainDeskBalanceRequest() : this(dalretix_csharpPINVOKE.new_QueryMainDeskBalanceRequest(), true) {
  }

}

}
