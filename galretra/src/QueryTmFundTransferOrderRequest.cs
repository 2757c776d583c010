/*
 * Wraps a native request for querying fund-transfer orders, with a request id and an account kept
 * in the native object and read or written through dalretix_csharpPINVOKE. The public constructor
 * allocates and owns the native object. Dispose, or the finalizer if Dispose is never called,
 * deletes it once while owned and then zeroes the handle.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryTmFundTransferOrderRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal QueryTmFundTransferOrderRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing this request to native calls, while ownership stays with
  /// this wrapper.
  /// </summary>
  internal static HandleRef getCPtr(QueryTmFundTransferOrderRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(QueryTmFundTransferOrderRequest obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose so the native object survives and the caller takes
      // charge of it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~QueryTmFundTransferOrderRequest() {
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
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryTmFundTransferOrderRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId { set { dalretix_csharpPINVOKE.QueryTmFundTransferOrderRequest_requestId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryTmFundTransferOrderRequest_requestId_get(swigCPtr); return ret; } }

  public long account { set { dalretix_csharpPINVOKE.QueryTmFundTransferOrderRequest_account_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryTmFundTransferOrderRequest_account_get(swigCPtr); return ret; } }

  /// <summary>
  /// Returns native code's text form of the request.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryTmFundTransferOrderRequest_tostring(swigCPtr);
    return ret;
  }

  public QueryTmFundTransferOrderRequest() : this(dalretix_csharpPINVOKE.new_QueryTmFundTransferOrderRequest(), true) {
  }

}

}
