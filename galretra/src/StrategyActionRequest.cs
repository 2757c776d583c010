/*
 * Wraps a native strategy action request, holding its native handle and an ownership flag, and
 * reads and writes every property directly on the native object through dalretix_csharpPINVOKE. An
 * owned native object is deleted once, on Dispose or finalization. swigRelease hands the pointer
 * to another owner without deleting it.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {

public class StrategyActionRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StrategyActionRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StrategyActionRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(StrategyActionRequest obj) {
    if (obj != null) {
      // A borrowed wrapper has no ownership to give away, so it throws.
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

  ~StrategyActionRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so repeated Dispose calls
      // do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_StrategyActionRequest(swigCPtr);
        }
        // The handle is zeroed even when it is not owned, so this wrapper stops referring to the
        // native object either way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId {
    set {
      dalretix_csharpPINVOKE.StrategyActionRequest_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.StrategyActionRequest_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public long userId {
    set {
      dalretix_csharpPINVOKE.StrategyActionRequest_userId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.StrategyActionRequest_userId_get(swigCPtr);
      return ret;
    } 
  }

  public LongVector strategyExecIds {
    set {
      // A null vector is sent as a zero handle through LongVector.getCPtr.
      dalretix_csharpPINVOKE.StrategyActionRequest_strategyExecIds_set(swigCPtr, LongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.StrategyActionRequest_strategyExecIds_get(swigCPtr);
      // A zero pointer from native comes back as null; any other pointer gets a non-owning wrapper
      // that never deletes the request's id list.
      LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
      return ret;
    } 
  }

  public string strategyCode {
    set {
      dalretix_csharpPINVOKE.StrategyActionRequest_strategyCode_set(swigCPtr, value);
      // An error raised by the native setter is stored as pending and thrown here, after the call
      // returns.
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyActionRequest_strategyCode_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public StrategyActionType actionType {
    set {
      dalretix_csharpPINVOKE.StrategyActionRequest_actionType_set(swigCPtr, (int)value);
    } 
    get {
      StrategyActionType ret = (StrategyActionType)dalretix_csharpPINVOKE.StrategyActionRequest_actionType_get(swigCPtr);
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.StrategyActionRequest_tostring(swigCPtr);
    return ret;
  }

  public StrategyActionRequest() : this(dalretix_csharpPINVOKE.new_StrategyActionRequest(), true) {
  }

}

}
