/*
 * Wraps a native strategy-list query request with a request id and a user id, each accessed live
 * in native memory through dalretix_csharpPINVOKE. Objects made by the public constructor own
 * their native memory. Objects wrapped through the internal constructor may not, and in that case
 * disposal only drops the pointer.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryStrategyListRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is fixed here and changes only through swigRelease or disposal.
  /// </summary>
  internal QueryStrategyListRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryStrategyListRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException when this wrapper does not own the native memory. Otherwise it
  /// clears ownership, disposes, and returns the still-valid pointer; null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(QueryStrategyListRequest obj) {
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

  ~QueryStrategyListRequest() {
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
          dalretix_csharpPINVOKE.delete_QueryStrategyListRequest(swigCPtr);
        }
        // The handle is zeroed whether or not the memory was owned, which makes later Dispose
        // calls no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId { set { dalretix_csharpPINVOKE.QueryStrategyListRequest_requestId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryStrategyListRequest_requestId_get(swigCPtr); return ret; } }

  public long userId { set { dalretix_csharpPINVOKE.QueryStrategyListRequest_userId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryStrategyListRequest_userId_get(swigCPtr); return ret; } }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryStrategyListRequest_tostring(swigCPtr);
    return ret;
  }

  public QueryStrategyListRequest() : this(dalretix_csharpPINVOKE.new_QueryStrategyListRequest(), true) {
  }

}

}
