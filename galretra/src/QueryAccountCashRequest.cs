/*
 * Builds a native cash query request from managed code. Callers set requestId, account and
 * transferCashType, and each property writes straight into the native object. Disposal and
 * swigRelease share an ownership flag, so the native object is deleted once at most, and only by
 * an owning wrapper.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryAccountCashRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. cMemoryOwn decides whether this wrapper will later delete it.
  /// </summary>
  internal QueryAccountCashRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryAccountCashRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership moves to the caller: the flag is cleared, the wrapper is emptied without a delete,
  /// and the pointer is returned. A non-owning wrapper throws.
  /// </summary>
  internal static HandleRef swigRelease(QueryAccountCashRequest obj) {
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

  ~QueryAccountCashRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only when owned and the handle is nonzero. The handle is then zeroed, so a second call
  /// does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryAccountCashRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId {
    set {
      dalretix_csharpPINVOKE.QueryAccountCashRequest_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryAccountCashRequest_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.QueryAccountCashRequest_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryAccountCashRequest_account_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passed as an int. An int with no named member is returned as an unnamed enum value.
  /// </summary>
  public TransferCashType transferCashType {
    set {
      dalretix_csharpPINVOKE.QueryAccountCashRequest_transferCashType_set(swigCPtr, (int)value);
    } 
    get {
      TransferCashType ret = (TransferCashType)dalretix_csharpPINVOKE.QueryAccountCashRequest_transferCashType_get(swigCPtr);
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryAccountCashRequest_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The new native object belongs to this wrapper.
  /// </summary>
  public QueryAccountCashRequest() : this(dalretix_csharpPINVOKE.new_QueryAccountCashRequest(), true) {
  }

}

}
