/*
 * Wraps a native batch initialization request that carries a request id, the list in confitIds, a
 * user id, a password and site info. Properties forward to dalretix_csharpPINVOKE on every access.
 * The string properties password and siteInfo also check for a pending native exception after each
 * call and rethrow it. Ownership and disposal run through Dispose(bool), as in the other wrappers.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class BatchInitRequest : IDisposable {
  /// <summary>
  /// Native pointer in a HandleRef; it becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper deletes the native request; cleared on deletion or release so the delete
  /// runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal BatchInitRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BatchInitRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(BatchInitRequest obj) {
    if (obj != null) {
      // Releasing requires ownership; a borrowed wrapper throws ApplicationException.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Dropping ownership first makes Dispose only zero the handle, leaving the native request
      // alive for whoever takes the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~BatchInitRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock plus the zero-handle check make repeated or concurrent disposal delete at most
    // once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_BatchInitRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId {
    set {
      dalretix_csharpPINVOKE.BatchInitRequest_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BatchInitRequest_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__vectorT_long_long_t confitIds {
    set {
      // Passes the vector's handle, or a zero handle when value is null.
      dalretix_csharpPINVOKE.BatchInitRequest_confitIds_set(swigCPtr, SWIGTYPE_p_std__vectorT_long_long_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.BatchInitRequest_confitIds_get(swigCPtr);
      // Returns a borrowed wrapper (ownership false) over the vector inside this request, or null
      // for a zero pointer; the wrapper never deletes the vector, so this request must outlive it.
      SWIGTYPE_p_std__vectorT_long_long_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_long_long_t(cPtr, false);
      return ret;
    } 
  }

  public long userId {
    set {
      dalretix_csharpPINVOKE.BatchInitRequest_userId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BatchInitRequest_userId_get(swigCPtr);
      return ret;
    } 
  }

  public string password {
    set {
      dalretix_csharpPINVOKE.BatchInitRequest_password_set(swigCPtr, value);
      // Unlike the numeric fields, these string accesses check SWIGPendingException after the
      // native call, so an error the native side recorded surfaces here as an exception.
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.BatchInitRequest_password_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string siteInfo {
    set {
      dalretix_csharpPINVOKE.BatchInitRequest_siteInfo_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.BatchInitRequest_siteInfo_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.BatchInitRequest_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates a new native request owned by this wrapper, deleted on Dispose or finalization.
  /// </summary>
  public BatchInitRequest() : this(dalretix_csharpPINVOKE.new_BatchInitRequest(), true) {
  }

}

}
