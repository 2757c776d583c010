/*
 * Wraps a native strategy initialisation record that holds ids, text fields, an account list,
 * stock lists, a position list, an execution status and a success flag. Each property reads or
 * writes the native object through dalretix_csharpPINVOKE. String accessors rethrow any pending
 * native exception, and list getters return wrappers that do not own the native vectors. The
 * public constructor allocates and owns a native instance. Dispose or the finalizer deletes that
 * instance once, and swigRelease passes it to a new owner without deleting it.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {

public class StrategyInitBody : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; only an owning wrapper deletes the native record on
  /// Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal StrategyInitBody(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StrategyInitBody obj) {
    // A null argument yields a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(StrategyInitBody obj) {
    if (obj != null) {
      // Releasing a borrowed wrapper throws, because it holds no ownership to transfer.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // With the flag cleared, the Dispose call below only zeroes the handle, and the native
      // record survives under the returned ptr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~StrategyInitBody() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the finalizer and an explicit Dispose from deleting the same record twice;
    // once the handle is zero, later calls skip everything.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_StrategyInitBody(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long strategyExecId {
    set {
      dalretix_csharpPINVOKE.StrategyInitBody_strategyExecId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.StrategyInitBody_strategyExecId_get(swigCPtr);
      return ret;
    } 
  }

  public long clientExecId {
    set {
      dalretix_csharpPINVOKE.StrategyInitBody_clientExecId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.StrategyInitBody_clientExecId_get(swigCPtr);
      return ret;
    } 
  }

  public string strategyParameter {
    set {
      dalretix_csharpPINVOKE.StrategyInitBody_strategyParameter_set(swigCPtr, value);
      // The native setter reports failures as a pending exception, which is rethrown here on the
      // managed side.
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyInitBody_strategyParameter_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string strategyFormula {
    set {
      dalretix_csharpPINVOKE.StrategyInitBody_strategyFormula_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyInitBody_strategyFormula_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string execCode {
    set {
      dalretix_csharpPINVOKE.StrategyInitBody_execCode_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyInitBody_execCode_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public LongVector accounts {
    set {
      dalretix_csharpPINVOKE.StrategyInitBody_accounts_set(swigCPtr, LongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.StrategyInitBody_accounts_get(swigCPtr);
      // The account list is wrapped with ownership off; disposing the returned LongVector leaves
      // the record's native list untouched.
      LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
      return ret;
    } 
  }

  public StrategyStockVector blackList {
    set {
      // The list is passed by handle, and a null list becomes a zero handle through getCPtr.
      dalretix_csharpPINVOKE.StrategyInitBody_blackList_set(swigCPtr, StrategyStockVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.StrategyInitBody_blackList_get(swigCPtr);
      // Each read creates a fresh non-owning wrapper, or null when native returns a zero pointer.
      StrategyStockVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyStockVector(cPtr, false);
      return ret;
    } 
  }

  public StrategyStockVector whiteList {
    set {
      dalretix_csharpPINVOKE.StrategyInitBody_whiteList_set(swigCPtr, StrategyStockVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.StrategyInitBody_whiteList_get(swigCPtr);
      StrategyStockVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyStockVector(cPtr, false);
      return ret;
    } 
  }

  public StockPositionVector positionList {
    set {
      dalretix_csharpPINVOKE.StrategyInitBody_positionList_set(swigCPtr, StockPositionVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.StrategyInitBody_positionList_get(swigCPtr);
      StockPositionVector ret = (cPtr == IntPtr.Zero) ? null : new StockPositionVector(cPtr, false);
      return ret;
    } 
  }

  public StrategyExecStatus execStatus {
    set {
      // The status enum is sent as its int value and cast back from int on read.
      dalretix_csharpPINVOKE.StrategyInitBody_execStatus_set(swigCPtr, (int)value);
    } 
    get {
      StrategyExecStatus ret = (StrategyExecStatus)dalretix_csharpPINVOKE.StrategyInitBody_execStatus_get(swigCPtr);
      return ret;
    } 
  }

  public bool isSuccess {
    set {
      dalretix_csharpPINVOKE.StrategyInitBody_isSuccess_set(swigCPtr, value);
    } 
    get {
      bool ret = dalretix_csharpPINVOKE.StrategyInitBody_isSuccess_get(swigCPtr);
      return ret;
    } 
  }

  public string text {
    set {
      dalretix_csharpPINVOKE.StrategyInitBody_text_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyInitBody_text_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      // Returns the native text only after checking that no native exception is pending.
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.StrategyInitBody_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates a fresh native record and takes ownership of it.
  /// </summary>
  public StrategyInitBody() : this(dalretix_csharpPINVOKE.new_StrategyInitBody(), true) {
  }

}

}
