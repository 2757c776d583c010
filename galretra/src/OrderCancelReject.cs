/*
 * Wraps a native cancel-reject record whose fields are read and written through
 * dalretix_csharpPINVOKE calls on swigCPtr instead of being held in managed fields. Dispose or the
 * finalizer deletes the native record only when swigCMemOwn is set, and swigRelease transfers that
 * duty to the caller. orderStatus converts between the OrdStatus enum and the int the native calls
 * take, and tostring returns a text form built on the native side.
 */
namespace galretra {
using System;
using System.Runtime.InteropServices;

public class OrderCancelReject : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OrderCancelReject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OrderCancelReject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose, so the native record survives and its pointer goes back to
  /// the caller. Throws for a wrapper that does not own the record.
  /// </summary>
  internal static HandleRef swigRelease(OrderCancelReject obj) {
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

  ~OrderCancelReject() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The locked zero-handle check deletes the native record at most once across Dispose and the
  /// finalizer. disposing is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
	if (swigCMemOwn) {
	  swigCMemOwn = false;
	  dalretix_csharpPINVOKE.delete_OrderCancelReject(swigCPtr);
	}
	swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get and set crosses into native code on every access, and nothing is cached on the
  /// managed side.
  /// </summary>
  public long account {
    set {
      dalretix_csharpPINVOKE.OrderCancelReject_account_set(swigCPtr, value);
    } 
    get {
			long ret = dalretix_csharpPINVOKE.OrderCancelReject_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.OrderCancelReject_clientOrderId_set(swigCPtr, value);
    } 
    get {
			long ret = dalretix_csharpPINVOKE.OrderCancelReject_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long origClientOrderId {
    set {
      dalretix_csharpPINVOKE.OrderCancelReject_origClientOrderId_set(swigCPtr, value);
    } 
    get {
			long ret = dalretix_csharpPINVOKE.OrderCancelReject_origClientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long origOrderId {
    set {
      dalretix_csharpPINVOKE.OrderCancelReject_origOrderId_set(swigCPtr, value);
    } 
    get {
			long ret = dalretix_csharpPINVOKE.OrderCancelReject_origOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long clientBasketId {
    set {
      dalretix_csharpPINVOKE.OrderCancelReject_clientBasketId_set(swigCPtr, value);
    } 
    get {
			long ret = dalretix_csharpPINVOKE.OrderCancelReject_clientBasketId_get(swigCPtr);
      return ret;
    } 
  }

  public long basketId {
    set {
      dalretix_csharpPINVOKE.OrderCancelReject_basketId_set(swigCPtr, value);
    } 
    get {
			long ret = dalretix_csharpPINVOKE.OrderCancelReject_basketId_get(swigCPtr);
      return ret;
    } 
  }

  public long execId {
    set {
      dalretix_csharpPINVOKE.OrderCancelReject_execId_set(swigCPtr, value);
    } 
    get {
			long ret = dalretix_csharpPINVOKE.OrderCancelReject_execId_get(swigCPtr);
      return ret;
    } 
  }

  public int rejectNo {
    set {
      dalretix_csharpPINVOKE.OrderCancelReject_rejectNo_set(swigCPtr, value);
    } 
    get {
			int ret = dalretix_csharpPINVOKE.OrderCancelReject_rejectNo_get(swigCPtr);
      return ret;
    } 
  }

  public string rejectText {
    set {
      dalretix_csharpPINVOKE.OrderCancelReject_rejectText_set(swigCPtr, value);
    } 
    get {
			string ret = dalretix_csharpPINVOKE.OrderCancelReject_rejectText_get(swigCPtr);
      return ret;
    } 
  }

  public OrdStatus orderStatus {
    set {
      // Cast to int with no range check, so any OrdStatus value, named or not, is passed through.
      dalretix_csharpPINVOKE.OrderCancelReject_orderStatus_set(swigCPtr, (int)value);
    } 
    get {
			// A native int outside the named members becomes an unnamed OrdStatus value instead of
			// raising an error.
			OrdStatus ret = (OrdStatus)dalretix_csharpPINVOKE.OrderCancelReject_orderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public long transactTime {
    set {
      dalretix_csharpPINVOKE.OrderCancelReject_transactTime_set(swigCPtr, value);
    } 
    get {
			long ret = dalretix_csharpPINVOKE.OrderCancelReject_transactTime_get(swigCPtr);
      return ret;
    } 
  }

  public void SetRejectText(string _rejectText) {
    dalretix_csharpPINVOKE.OrderCancelReject_SetRejectText(swigCPtr, _rejectText);
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.OrderCancelReject_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Allocates a new native record and takes ownership, so this wrapper deletes it on disposal.
  /// </summary>
  public OrderCancelReject() : this(dalretix_csharpPINVOKE.new_OrderCancelReject(), true) {
  }

}

}
