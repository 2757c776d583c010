/*
 * Wraps a native security-account query request carrying a request id and an account, with a
 * native text rendering available through tostring. Property accessors read and write the native
 * fields through dalretix_csharpPINVOKE on the held pointer. The public constructor creates an
 * owned object, and Dispose or the finalizer deletes it once and zeroes the handle.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QuerySecurityAccountRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal QuerySecurityAccountRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QuerySecurityAccountRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(QuerySecurityAccountRequest obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is captured before Dispose zeroes the field, so the caller still receives the
      // live native address.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~QuerySecurityAccountRequest() {
    Dispose(false);
  }

  /// <summary>
  /// Frees native memory now and suppresses the finalizer, which would then have nothing left to
  /// do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QuerySecurityAccountRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId { set { dalretix_csharpPINVOKE.QuerySecurityAccountRequest_requestId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QuerySecurityAccountRequest_requestId_get(swigCPtr); return ret; } }

  public long account { set { dalretix_csharpPINVOKE.QuerySecurityAccountRequest_account_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QuerySecurityAccountRequest_account_get(swigCPtr); return ret; } }

  /// <summary>
  /// The text comes from native code, and nothing is cached on the managed side.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QuerySecurityAccountRequest_tostring(swigCPtr);
    return ret;
  }

  public QuerySecurityAccountRequest() : this(dalretix_csharpPINVOKE.new_QuerySecurityAccountRequest(), true) {
  }

}

}
