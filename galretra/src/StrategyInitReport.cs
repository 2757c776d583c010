/*
 * Wraps an unmanaged report record holding request and user ids, a strategy code, a body list, a
 * success flag and a text. Every property reads or writes straight through dalretix_csharpPINVOKE
 * on each access, so this object caches nothing. Dispose or the finalizer deletes the record only
 * while swigCMemOwn is true, and swigRelease hands ownership to a new owner. The string accessors
 * also rethrow any error left in SWIGPendingException after their call.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {

public class StrategyInitReport : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StrategyInitReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StrategyInitReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the record survives, then returns the old handle to the new
  /// owner. It throws when this wrapper does not own the record.
  /// </summary>
  internal static HandleRef swigRelease(StrategyInitReport obj) {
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

  ~StrategyInitReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check mean that repeated or concurrent disposal deletes the
    // record at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_StrategyInitReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId {
    set {
      dalretix_csharpPINVOKE.StrategyInitReport_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.StrategyInitReport_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public long userId {
    set {
      dalretix_csharpPINVOKE.StrategyInitReport_userId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.StrategyInitReport_userId_get(swigCPtr);
      return ret;
    } 
  }

  public string strategyCode {
    set {
      dalretix_csharpPINVOKE.StrategyInitReport_strategyCode_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyInitReport_strategyCode_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes the vector's handle, and a null vector becomes a zero handle. The getter
  /// builds a new non-owning wrapper on every read, or null for a zero pointer, so disposing that
  /// wrapper never deletes the report's list.
  /// </summary>
  public StrategyInitBodyVector body {
    set {
      dalretix_csharpPINVOKE.StrategyInitReport_body_set(swigCPtr, StrategyInitBodyVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.StrategyInitReport_body_get(swigCPtr);
      StrategyInitBodyVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyInitBodyVector(cPtr, false);
      return ret;
    } 
  }

  public bool isSuccess {
    set {
      dalretix_csharpPINVOKE.StrategyInitReport_isSuccess_set(swigCPtr, value);
    } 
    get {
      bool ret = dalretix_csharpPINVOKE.StrategyInitReport_isSuccess_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored and read as a managed string on each access, converted by the call itself.
  /// </summary>
  public string text {
    set {
      dalretix_csharpPINVOKE.StrategyInitReport_text_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.StrategyInitReport_text_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Text form returned by the unmanaged side; it is separate from the text property.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.StrategyInitReport_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates a new record that this wrapper owns and deletes on disposal.
  /// </summary>
  public StrategyInitReport() : this(dalretix_csharpPINVOKE.new_StrategyInitReport(), true) {
  }

}

}
