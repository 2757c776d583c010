namespace galretra {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native action request record. Dispose frees it only when this wrapper owns it.
/// </summary>
public class AlgoActionRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AlgoActionRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AlgoActionRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. It throws when not owned; otherwise it clears the flag so
  /// Dispose zeroes the handle without deleting, and returns the pointer read beforehand. A null
  /// argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(AlgoActionRequest obj) {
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

  ~AlgoActionRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization once the record is released stops the finalizer from running
    // Dispose again.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_AlgoActionRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The record created here is owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public AlgoActionRequest() : this(dalretix_csharpPINVOKE.new_AlgoActionRequest(), true) {
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.AlgoActionRequest_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoActionRequest_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoActionRequest_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoActionRequest_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long origClientOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoActionRequest_origClientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoActionRequest_origClientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long origOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoActionRequest_origOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoActionRequest_origOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public AlgoActionType actionType {
    set {
      dalretix_csharpPINVOKE.AlgoActionRequest_actionType_set(swigCPtr, (int)value);
    } 
    get {
      AlgoActionType ret = (AlgoActionType)dalretix_csharpPINVOKE.AlgoActionRequest_actionType_get(swigCPtr);
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.AlgoActionRequest_tostring(swigCPtr);
    return ret;
  }

}

}
