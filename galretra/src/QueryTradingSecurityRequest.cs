/*
 * Wraps a native trading-security query request whose only field is a request id, read and written
 * through dalretix_csharpPINVOKE, and offers a native text rendering. The public constructor
 * allocates and owns the native object. Disposal deletes it once while owned and then zeroes the
 * handle.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryTradingSecurityRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal QueryTradingSecurityRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(QueryTradingSecurityRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(QueryTradingSecurityRequest obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is saved before Dispose clears the field, so the returned pointer is still the
      // live native address.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~QueryTradingSecurityRequest() {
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
          dalretix_csharpPINVOKE.delete_QueryTradingSecurityRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native setter stores the value on the native object, and no copy is kept on the managed
  /// side.
  /// </summary>
  public long requestId { set { dalretix_csharpPINVOKE.QueryTradingSecurityRequest_requestId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryTradingSecurityRequest_requestId_get(swigCPtr); return ret; } }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryTradingSecurityRequest_tostring(swigCPtr);
    return ret;
  }

  public QueryTradingSecurityRequest() : this(dalretix_csharpPINVOKE.new_QueryTradingSecurityRequest(), true) {
  }

}

}
