/*
 * Wraps an unmanaged parameter record with a code, name, type, description and unit, and reads or
 * writes each field through dalretix_csharpPINVOKE on every property access. String accessors
 * rethrow any error left in SWIGPendingException after the call. The paramType field crosses the
 * boundary as an int. Dispose or the finalizer deletes the record only while swigCMemOwn is true.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {

public class StrategyParams : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StrategyParams(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StrategyParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership: the flag is cleared before Dispose, so only the handle is zeroed and the
  /// pointer returned to the caller stays live. It throws when not owned.
  /// </summary>
  internal static HandleRef swigRelease(StrategyParams obj) {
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

  ~StrategyParams() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialised by the lock; the zero-handle check makes later calls no-ops.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_StrategyParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get converts a fresh managed string from the record, so two reads return separate string
  /// objects.
  /// </summary>
  public string paramCode {
    set {
      dalretix_csharpPINVOKE.StrategyParams_paramCode_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyParams_paramCode_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string paramName {
    set {
      dalretix_csharpPINVOKE.StrategyParams_paramName_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyParams_paramName_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Crosses as an int in both directions. The cast back to ParamType does not validate, so an int
  /// with no matching member still comes back as a ParamType value.
  /// </summary>
  public ParamType paramType {
    set {
      dalretix_csharpPINVOKE.StrategyParams_paramType_set(swigCPtr, (int)value);
    } 
    get {
      ParamType ret = (ParamType)dalretix_csharpPINVOKE.StrategyParams_paramType_get(swigCPtr);
      return ret;
    } 
  }

  public string paramDesc {
    set {
      dalretix_csharpPINVOKE.StrategyParams_paramDesc_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyParams_paramDesc_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string paramUnit {
    set {
      dalretix_csharpPINVOKE.StrategyParams_paramUnit_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyParams_paramUnit_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new record owned by this wrapper.
  /// </summary>
  public StrategyParams() : this(dalretix_csharpPINVOKE.new_StrategyParams(), true) {
  }

}

}
