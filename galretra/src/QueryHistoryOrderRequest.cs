/*
 * Holds six long fields in a native object, with properties that forward each get and set to
 * native accessors. Beyond the pointer and the ownership flag, the wrapper keeps no managed state.
 * A caller builds it with the public constructor, sets fields and passes it on through getCPtr.
 * Disposal deletes the native object only if this wrapper still owns it.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryHistoryOrderRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for pointers that already exist natively; with cMemoryOwn false, the wrapper never
  /// deletes the object.
  /// </summary>
  internal QueryHistoryOrderRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryHistoryOrderRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// After this call, the returned handle is the only live reference to the native object, and this
  /// wrapper's pointer is zero. Dispose also suppresses finalization, so a newly constructed object
  /// released here survives until its new owner frees it.
  /// </summary>
  internal static HandleRef swigRelease(QueryHistoryOrderRequest obj) {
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

  ~QueryHistoryOrderRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal against another thread disposing the same object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryHistoryOrderRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each access crosses into native code, and reading back returns whatever native memory holds,
  /// not a cached value.
  /// </summary>
  public long requestId {
    set {
      dalretix_csharpPINVOKE.QueryHistoryOrderRequest_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryOrderRequest_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.QueryHistoryOrderRequest_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryOrderRequest_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.QueryHistoryOrderRequest_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryOrderRequest_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long orderId {
    set {
      dalretix_csharpPINVOKE.QueryHistoryOrderRequest_orderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryOrderRequest_orderId_get(swigCPtr);
      return ret;
    } 
  }

  public long beginDate {
    set {
      dalretix_csharpPINVOKE.QueryHistoryOrderRequest_beginDate_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryOrderRequest_beginDate_get(swigCPtr);
      return ret;
    } 
  }

  public long endDate {
    set {
      dalretix_csharpPINVOKE.QueryHistoryOrderRequest_endDate_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryOrderRequest_endDate_get(swigCPtr);
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryHistoryOrderRequest_tostring(swigCPtr);
    return ret;
  }

  public QueryHistoryOrderRequest() : this(dalretix_csharpPINVOKE.new_QueryHistoryOrderRequest(), true) {
  }

}

}
