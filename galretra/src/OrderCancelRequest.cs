/*
 * Wraps a native cancel-request record, exposing account, order and basket identifiers as
 * properties that read and write the native fields through dalretix_csharpPINVOKE. Only an owning
 * wrapper deletes the native record, and it does so at most once, under a lock, from Dispose or
 * the finalizer.
 */
namespace galretra {
using System;
using System.Runtime.InteropServices;

public class OrderCancelRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OrderCancelRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OrderCancelRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller and leaves this wrapper non-owning with a zero handle.
  /// Null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(OrderCancelRequest obj) {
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

  ~OrderCancelRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
	if (swigCMemOwn) {
	  swigCMemOwn = false;
	  dalretix_csharpPINVOKE.delete_OrderCancelRequest(swigCPtr);
	}
	swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Values go straight to and from the native record on each access, with no managed copy.
  /// </summary>
  public long account {
    set {
      dalretix_csharpPINVOKE.OrderCancelRequest_account_set(swigCPtr, value);
    } 
    get {
			long ret = dalretix_csharpPINVOKE.OrderCancelRequest_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.OrderCancelRequest_clientOrderId_set(swigCPtr, value);
    } 
    get {
			long ret = dalretix_csharpPINVOKE.OrderCancelRequest_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long origClientOrderId {
    set {
      dalretix_csharpPINVOKE.OrderCancelRequest_origClientOrderId_set(swigCPtr, value);
    } 
    get {
			long ret = dalretix_csharpPINVOKE.OrderCancelRequest_origClientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long origOrderId {
    set {
      dalretix_csharpPINVOKE.OrderCancelRequest_origOrderId_set(swigCPtr, value);
    } 
    get {
			long ret = dalretix_csharpPINVOKE.OrderCancelRequest_origOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long basketId {
    set {
      dalretix_csharpPINVOKE.OrderCancelRequest_basketId_set(swigCPtr, value);
    } 
    get {
			long ret = dalretix_csharpPINVOKE.OrderCancelRequest_basketId_get(swigCPtr);
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.OrderCancelRequest_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it.
  /// </summary>
  public OrderCancelRequest() : this(dalretix_csharpPINVOKE.new_OrderCancelRequest(), true) {
  }

}

}
