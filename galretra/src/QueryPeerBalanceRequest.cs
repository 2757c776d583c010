/*
 * Wraps a native peer-balance query request holding a request id and an account. Both are read and
 * written through dalretix_csharpPINVOKE on the held pointer, with no managed copy. The
 * parameterless constructor creates and owns a new native object, and disposal deletes it only
 * while owned.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryPeerBalanceRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal QueryPeerBalanceRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so a missing request can be passed to native code without a
  /// separate null check.
  /// </summary>
  internal static HandleRef getCPtr(QueryPeerBalanceRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(QueryPeerBalanceRequest obj) {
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

  /// <summary>
  /// This finalizer path frees an owned native object when Dispose was never called.
  /// </summary>
  ~QueryPeerBalanceRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting so that, with the handle zeroed below, the native
          // delete runs at most once.
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryPeerBalanceRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId { set { dalretix_csharpPINVOKE.QueryPeerBalanceRequest_requestId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryPeerBalanceRequest_requestId_get(swigCPtr); return ret; } }

  public long account { set { dalretix_csharpPINVOKE.QueryPeerBalanceRequest_account_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryPeerBalanceRequest_account_get(swigCPtr); return ret; } }

  public QueryPeerBalanceRequest() : this(dalretix_csharpPINVOKE.new_QueryPeerBalanceRequest(), true) {
  }

}

}
