/*
 * Wraps an unmanaged request record with request and user ids, a strategy code, a body list, a
 * password and site info. Each property forwards to dalretix_csharpPINVOKE on every access, so
 * values always reflect the unmanaged record rather than a managed copy. The string setters and
 * getters rethrow any error left in SWIGPendingException. Ownership follows swigCMemOwn: records
 * created with the public constructor are deleted when this wrapper is disposed or finalized, and
 * swigRelease passes ownership on.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {

public class StrategyInitRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StrategyInitRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StrategyInitRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership transfer: the flag is cleared first, so the following Dispose only zeroes the
  /// handle, and the caller receives the live pointer. It throws when the record is not owned.
  /// </summary>
  internal static HandleRef swigRelease(StrategyInitRequest obj) {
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

  ~StrategyInitRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Guarded by the lock and the zero-handle check, so a second Dispose or the finalizer after
    // Dispose does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_StrategyInitRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId {
    set {
      dalretix_csharpPINVOKE.StrategyInitRequest_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.StrategyInitRequest_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public string strategyCode {
    set {
      dalretix_csharpPINVOKE.StrategyInitRequest_strategyCode_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyInitRequest_strategyCode_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each read returns a new non-owning wrapper around the request's list, or null for a zero
  /// pointer. Writing a null vector passes a zero handle.
  /// </summary>
  public StrategyInitBodyVector body {
    set {
      dalretix_csharpPINVOKE.StrategyInitRequest_body_set(swigCPtr, StrategyInitBodyVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.StrategyInitRequest_body_get(swigCPtr);
      StrategyInitBodyVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyInitBodyVector(cPtr, false);
      return ret;
    } 
  }

  public long userId {
    set {
      dalretix_csharpPINVOKE.StrategyInitRequest_userId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.StrategyInitRequest_userId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Converted on every access like the other strings. A recorded error is rethrown after the call.
  /// </summary>
  public string password {
    set {
      dalretix_csharpPINVOKE.StrategyInitRequest_password_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyInitRequest_password_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string siteInfo {
    set {
      dalretix_csharpPINVOKE.StrategyInitRequest_siteInfo_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyInitRequest_siteInfo_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Text form built by the unmanaged side from the record.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.StrategyInitRequest_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Allocates a new record owned by this wrapper.
  /// </summary>
  public StrategyInitRequest() : this(dalretix_csharpPINVOKE.new_StrategyInitRequest(), true) {
  }

}

}
