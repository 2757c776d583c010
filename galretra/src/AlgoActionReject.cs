namespace galretra {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native reject record. Dispose frees it only when this wrapper owns it, as set by the
/// cMemoryOwn flag.
/// </summary>
public class AlgoActionReject : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AlgoActionReject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this into the HandleRef keeps the wrapper reachable for each native call, so the
    // finalizer cannot free the record mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AlgoActionReject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(AlgoActionReject obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is read before Dispose zeroes swigCPtr. The flag is cleared first so Dispose
      // drops the handle without deleting, leaving the record to the caller.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~AlgoActionReject() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two Dispose calls from both deleting. The flag is cleared before the delete,
    // so a second pass finds nothing to free.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_AlgoActionReject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.AlgoActionReject_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoActionReject_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoActionReject_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoActionReject_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long origClientOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoActionReject_origClientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoActionReject_origClientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long origOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoActionReject_origOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoActionReject_origOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public AlgoActionType actionType {
    set {
      dalretix_csharpPINVOKE.AlgoActionReject_actionType_set(swigCPtr, (int)value);
    } 
    get {
      // The int is cast without range checking, so an undefined value comes through as an unnamed
      // enum value.
      AlgoActionType ret = (AlgoActionType)dalretix_csharpPINVOKE.AlgoActionReject_actionType_get(swigCPtr);
      return ret;
    } 
  }

  public string rejectText {
    set {
      dalretix_csharpPINVOKE.AlgoActionReject_rejectText_set(swigCPtr, value);
      // Errors raised on the native side for this string are rethrown here as managed exceptions.
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoActionReject_rejectText_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public AlgoStatus algoStatus {
    set {
      dalretix_csharpPINVOKE.AlgoActionReject_algoStatus_set(swigCPtr, (int)value);
    } 
    get {
      AlgoStatus ret = (AlgoStatus)dalretix_csharpPINVOKE.AlgoActionReject_algoStatus_get(swigCPtr);
      return ret;
    } 
  }

  public long transactTime {
    set {
      dalretix_csharpPINVOKE.AlgoActionReject_transactTime_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoActionReject_transactTime_get(swigCPtr);
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.AlgoActionReject_tostring(swigCPtr);
    return ret;
  }

  public AlgoActionReject() : this(dalretix_csharpPINVOKE.new_AlgoActionReject(), true) {
  }

}

}
