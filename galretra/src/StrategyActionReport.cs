/*
 * Wraps a native strategy action report in a managed object that keeps only the native handle and
 * a flag saying whether this wrapper must delete the native object. Every property forwards its
 * read or write through dalretix_csharpPINVOKE, so the data lives on the native side and not in
 * managed fields. The public constructor creates and owns a fresh native object, while the
 * internal one adopts an existing pointer with the ownership it is given. Dispose, the finalizer
 * and swigRelease all end by zeroing the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {

public class StrategyActionReport : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; Dispose clears it
  /// before deleting, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal StrategyActionReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StrategyActionReport obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight into native calls
    // without checking it first.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(StrategyActionReport obj) {
    if (obj != null) {
      // Only a wrapper that holds ownership can hand it over; a borrowed wrapper throws here.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes Dispose zero the handle without deleting: owned=true becomes
      // false, Dispose skips delete_StrategyActionReport, and the saved ptr goes to the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~StrategyActionReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance stops the finalizer and an explicit Dispose from deleting the same
    // native object twice; a second call finds a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_StrategyActionReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId {
    set {
      dalretix_csharpPINVOKE.StrategyActionReport_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.StrategyActionReport_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public long userId {
    set {
      dalretix_csharpPINVOKE.StrategyActionReport_userId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.StrategyActionReport_userId_get(swigCPtr);
      return ret;
    } 
  }

  public string strategyCode {
    set {
      dalretix_csharpPINVOKE.StrategyActionReport_strategyCode_set(swigCPtr, value);
      // Errors from the native string setter are recorded as pending and rethrown here once the
      // call returns.
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyActionReport_strategyCode_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public StrategyActionBodyVector body {
    set {
      dalretix_csharpPINVOKE.StrategyActionReport_body_set(swigCPtr, StrategyActionBodyVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.StrategyActionReport_body_get(swigCPtr);
      // The vector is wrapped with ownership off, so disposing it never deletes the vector held by
      // this report; each read builds a new wrapper.
      StrategyActionBodyVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyActionBodyVector(cPtr, false);
      return ret;
    } 
  }

  public StrategyActionType actionType {
    set {
      // The enum crosses the boundary as its int value and is cast back on read.
      dalretix_csharpPINVOKE.StrategyActionReport_actionType_set(swigCPtr, (int)value);
    } 
    get {
      StrategyActionType ret = (StrategyActionType)dalretix_csharpPINVOKE.StrategyActionReport_actionType_get(swigCPtr);
      return ret;
    } 
  }

  public bool isSuccess {
    set {
      dalretix_csharpPINVOKE.StrategyActionReport_isSuccess_set(swigCPtr, value);
    } 
    get {
      bool ret = dalretix_csharpPINVOKE.StrategyActionReport_isSuccess_get(swigCPtr);
      return ret;
    } 
  }

  public string text {
    set {
      dalretix_csharpPINVOKE.StrategyActionReport_text_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyActionReport_text_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.StrategyActionReport_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Allocates a new native report and takes ownership, so Dispose or the finalizer deletes it.
  /// </summary>
  public StrategyActionReport() : this(dalretix_csharpPINVOKE.new_StrategyActionReport(), true) {
  }

}

}
