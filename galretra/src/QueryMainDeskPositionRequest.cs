/*
 * Wraps a native object with a request id, an account and a symbol string, and no tostring; every
 * property access is a native call through dalretix_csharpPINVOKE. The wrapper created by the
 * public constructor owns the object and frees it once, on Dispose or finalization, unless
 * swigRelease handed ownership away first.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryMainDeskPositionRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal QueryMainDeskPositionRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(QueryMainDeskPositionRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(QueryMainDeskPositionRequest obj) {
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

  ~QueryMainDeskPositionRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Together, the lock and the handle check mean only the first dispose of an owning wrapper
    // reaches the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryMainDeskPositionRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId {
    set {
      dalretix_csharpPINVOKE.QueryMainDeskPositionRequest_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryMainDeskPositionRequest_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.QueryMainDeskPositionRequest_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryMainDeskPositionRequest_account_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The string is passed to and returned from native code on each access, and this wrapper keeps
  /// no managed copy.
  /// </summary>
  public string symbol {
    set {
      dalretix_csharpPINVOKE.QueryMainDeskPositionRequest_symbol_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.QueryMainDeskPositionRequest_symbol_get(swigCPtr);
      return ret;
    } 
  }

  public QueryMainDeskPositionRequest() : this(dalretix_csharpPINVOKE.new_QueryMainDeskPositionRequest(), true) {
  }

}

}
