/*
 * Wraps a native request object whose six long fields are read and written through
 * dalretix_csharpPINVOKE on every access. Values set here are therefore seen by native code that
 * later receives the handle from getCPtr. The wrapper owns the native object when made by the
 * public constructor, and ownership ends through Dispose, the finalizer or swigRelease.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryHistoryAlgoParentOrderRequest : IDisposable {
  /// <summary>
  /// The native pointer is wrapped in a HandleRef so this wrapper stays reachable while a native
  /// call that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal QueryHistoryAlgoParentOrderRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null wrapper becomes a zero pointer
  /// rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(QueryHistoryAlgoParentOrderRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(QueryHistoryAlgoParentOrderRequest obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it then frees
  /// an owned native object.
  /// </summary>
  ~QueryHistoryAlgoParentOrderRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so a repeated dispose never frees the same native
        // object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryHistoryAlgoParentOrderRequest(swigCPtr);
        }
        // The handle is zeroed even for a non-owned object, so later property access passes a zero
        // pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId {
    set {
      dalretix_csharpPINVOKE.QueryHistoryAlgoParentOrderRequest_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryAlgoParentOrderRequest_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.QueryHistoryAlgoParentOrderRequest_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryAlgoParentOrderRequest_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.QueryHistoryAlgoParentOrderRequest_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryAlgoParentOrderRequest_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long orderId {
    set {
      dalretix_csharpPINVOKE.QueryHistoryAlgoParentOrderRequest_orderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryAlgoParentOrderRequest_orderId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// beginDate and endDate are plain longs; no conversion or range check happens here, and the
  /// value goes to native code as given.
  /// </summary>
  public long beginDate {
    set {
      dalretix_csharpPINVOKE.QueryHistoryAlgoParentOrderRequest_beginDate_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryAlgoParentOrderRequest_beginDate_get(swigCPtr);
      return ret;
    } 
  }

  public long endDate {
    set {
      dalretix_csharpPINVOKE.QueryHistoryAlgoParentOrderRequest_endDate_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryAlgoParentOrderRequest_endDate_get(swigCPtr);
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryHistoryAlgoParentOrderRequest_tostring(swigCPtr);
    return ret;
  }

  public QueryHistoryAlgoParentOrderRequest() : this(dalretix_csharpPINVOKE.new_QueryHistoryAlgoParentOrderRequest(), true) {
  }

}

}
