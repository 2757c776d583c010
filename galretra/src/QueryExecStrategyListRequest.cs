/*
 * Wraps a native request object holding a request id and a user id. The properties keep no managed
 * copy and read or write the native fields on each access. A wrapper made by the public
 * constructor owns the native object and deletes it once, in whichever of Dispose or the finalizer
 * runs first.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryExecStrategyListRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal QueryExecStrategyListRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryExecStrategyListRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(QueryExecStrategyListRequest obj) {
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

  ~QueryExecStrategyListRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and a concurrent call from both reaching delete, and the
    // zero-handle check turns any later call into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryExecStrategyListRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId {
    set {
      dalretix_csharpPINVOKE.QueryExecStrategyListRequest_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryExecStrategyListRequest_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public long userId {
    set {
      dalretix_csharpPINVOKE.QueryExecStrategyListRequest_userId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryExecStrategyListRequest_userId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returns the text produced by the native object's own tostring; nothing is formatted on the
  /// managed side.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryExecStrategyListRequest_tostring(swigCPtr);
    return ret;
  }

  public QueryExecStrategyListRequest() : this(dalretix_csharpPINVOKE.new_QueryExecStrategyListRequest(), true) {
  }

}

}
