/*
 * Wraps a native balance query request that carries a request id and an account. Both live only in
 * the native object. Ownership follows the same flag used by disposal, finalization and
 * swigRelease.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryBalanceRequest : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether disposal should delete the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal QueryBalanceRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryBalanceRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership. Throws if the wrapper was not the owner, otherwise clears the flag,
  /// empties the wrapper and returns the pointer.
  /// </summary>
  internal static HandleRef swigRelease(QueryBalanceRequest obj) {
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

  ~QueryBalanceRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs the native delete only for an owned, nonzero handle, then zeroes the handle so later
  /// calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryBalanceRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Read and written directly on the native object each time.
  /// </summary>
  public long requestId {
    set {
      dalretix_csharpPINVOKE.QueryBalanceRequest_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryBalanceRequest_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.QueryBalanceRequest_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryBalanceRequest_account_get(swigCPtr);
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryBalanceRequest_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Owns the native object it allocates.
  /// </summary>
  public QueryBalanceRequest() : this(dalretix_csharpPINVOKE.new_QueryBalanceRequest(), true) {
  }

}

}
