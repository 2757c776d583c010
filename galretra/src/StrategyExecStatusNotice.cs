/*
 * Wraps a native execution status notice for one user and strategy code, exposing its status list
 * as a StrategyActionBodyVector. The fields are stored natively and reached through
 * dalretix_csharpPINVOKE; the wrapper keeps only the handle and whether it owns the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {

public class StrategyExecStatusNotice : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native notice; false for wrappers built over native memory
  /// owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal StrategyExecStatusNotice(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StrategyExecStatusNotice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(StrategyExecStatusNotice obj) {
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

  ~StrategyExecStatusNotice() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose skips a second, redundant pass through
    // Dispose(false).
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_StrategyExecStatusNotice(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// userId is an int here, while the request and report types use long.
  /// </summary>
  public int userId {
    set {
      dalretix_csharpPINVOKE.StrategyExecStatusNotice_userId_set(swigCPtr, value);
    } 
    get {
      int ret = dalretix_csharpPINVOKE.StrategyExecStatusNotice_userId_get(swigCPtr);
      return ret;
    } 
  }

  public string strategyCode {
    set {
      dalretix_csharpPINVOKE.StrategyExecStatusNotice_strategyCode_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyExecStatusNotice_strategyCode_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public StrategyActionBodyVector execStatusList {
    set {
      dalretix_csharpPINVOKE.StrategyExecStatusNotice_execStatusList_set(swigCPtr, StrategyActionBodyVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.StrategyExecStatusNotice_execStatusList_get(swigCPtr);
      // A zero pointer yields null; otherwise the list is wrapped without ownership, so disposing
      // it leaves the notice's native list in place.
      StrategyActionBodyVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyActionBodyVector(cPtr, false);
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.StrategyExecStatusNotice_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Allocates a new native notice and owns it.
  /// </summary>
  public StrategyExecStatusNotice() : this(dalretix_csharpPINVOKE.new_StrategyExecStatusNotice(), true) {
  }

}

}
