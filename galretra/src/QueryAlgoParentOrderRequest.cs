/*
 * Wraps a native request that carries a request id, account, client order id and order id. The
 * fields live only in the native object, and every property reads or writes them through
 * dalretix_csharpPINVOKE. The ownership flag set at construction decides whether Dispose or the
 * finalizer deletes that object, and swigRelease transfers it by clearing the flag first.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryAlgoParentOrderRequest : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// False for wrapped pointers that are not owned, and for any wrapper after release or deletion.
  /// </summary>
  protected bool swigCMemOwn;

  internal QueryAlgoParentOrderRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryAlgoParentOrderRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// With ownership: the flag is cleared, Dispose zeroes the handle without deleting, and the
  /// original pointer is returned. Without ownership it throws.
  /// </summary>
  internal static HandleRef swigRelease(QueryAlgoParentOrderRequest obj) {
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

  ~QueryAlgoParentOrderRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock plus flag-then-zero ordering means the native delete runs once, however many times
  /// Dispose is called.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryAlgoParentOrderRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No value is held on the managed side. Each get fetches the current native field.
  /// </summary>
  public long requestId {
    set {
      dalretix_csharpPINVOKE.QueryAlgoParentOrderRequest_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryAlgoParentOrderRequest_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.QueryAlgoParentOrderRequest_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryAlgoParentOrderRequest_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.QueryAlgoParentOrderRequest_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryAlgoParentOrderRequest_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long orderId {
    set {
      dalretix_csharpPINVOKE.QueryAlgoParentOrderRequest_orderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryAlgoParentOrderRequest_orderId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Formatting happens in native code.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryAlgoParentOrderRequest_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes true, so this wrapper deletes the native object it just allocated.
  /// </summary>
  public QueryAlgoParentOrderRequest() : this(dalretix_csharpPINVOKE.new_QueryAlgoParentOrderRequest(), true) {
  }

}

}
