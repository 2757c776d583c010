/*
 * Wraps a native request object whose only field is a request id, plus a native tostring; the
 * wrapper stores nothing but the pointer and the ownership flag. The public constructor creates
 * and owns the native object, which Dispose or the finalizer deletes once.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryNonTradingSecurityRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal QueryNonTradingSecurityRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryNonTradingSecurityRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before disposing, so the native object outlives this wrapper, then returns
  /// its handle; throws if the wrapper did not own the object.
  /// </summary>
  internal static HandleRef swigRelease(QueryNonTradingSecurityRequest obj) {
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

  ~QueryNonTradingSecurityRequest() {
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
          dalretix_csharpPINVOKE.delete_QueryNonTradingSecurityRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Writes go straight to native memory, and a get after Dispose passes a zero handle to native
  /// code.
  /// </summary>
  public long requestId {
    set {
      dalretix_csharpPINVOKE.QueryNonTradingSecurityRequest_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryNonTradingSecurityRequest_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryNonTradingSecurityRequest_tostring(swigCPtr);
    return ret;
  }

  public QueryNonTradingSecurityRequest() : this(dalretix_csharpPINVOKE.new_QueryNonTradingSecurityRequest(), true) {
  }

}

}
