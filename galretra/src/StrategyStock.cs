/*
 * Wraps a native StrategyStock record with symbol, exchange and strategyParameter properties, each
 * forwarded to dalretix_csharpPINVOKE getters and setters. Ownership and disposal follow the
 * swigCPtr handle and the swigCMemOwn flag.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class StrategyStock : IDisposable {
  /// <summary>
  /// Handle to the native record. It becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StrategyStock(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StrategyStock obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. Clearing the flag before Dispose means only the handle is
  /// zeroed, and the native record is kept.
  /// </summary>
  internal static HandleRef swigRelease(StrategyStock obj) {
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

  ~StrategyStock() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native record only when this wrapper owns it. A second call finds a zero handle
  /// and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_StrategyStock(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both accessors check for a pending native exception after the string crosses the boundary.
  /// </summary>
  public string symbol {
    set {
      dalretix_csharpPINVOKE.StrategyStock_symbol_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyStock_symbol_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The enum is passed as an int and cast back on read. This property has no pending-exception
  /// check.
  /// </summary>
  public Exchange exchange {
    set {
      dalretix_csharpPINVOKE.StrategyStock_exchange_set(swigCPtr, (int)value);
    } 
    get {
      Exchange ret = (Exchange)dalretix_csharpPINVOKE.StrategyStock_exchange_get(swigCPtr);
      return ret;
    } 
  }

  public string strategyParameter {
    set {
      dalretix_csharpPINVOKE.StrategyStock_strategyParameter_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyStock_strategyParameter_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Returns the string built by the native side, with no pending-exception check.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.StrategyStock_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates a new native record owned by this wrapper.
  /// </summary>
  public StrategyStock() : this(dalretix_csharpPINVOKE.new_StrategyStock(), true) {
  }

}

}
