/*
 * Wraps a native trade query request identified by request id, account, client order id and order
 * id. All four are kept in native memory and read or written on each access through
 * dalretix_csharpPINVOKE. The public constructor allocates and owns the native object, and
 * tostring asks native code for a text form.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryTradeRequest : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call that receives the
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal QueryTradeRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryTradeRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(QueryTradeRequest obj) {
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
  /// The finalizer runs only when Dispose was skipped, since Dispose suppresses it; it frees an
  /// owned native object.
  /// </summary>
  ~QueryTradeRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so nothing is deleted
      // twice.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only owned memory is deleted; borrowed pointers are just forgotten.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryTradeRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId { set { dalretix_csharpPINVOKE.QueryTradeRequest_requestId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryTradeRequest_requestId_get(swigCPtr); return ret; } }

  public long account { set { dalretix_csharpPINVOKE.QueryTradeRequest_account_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryTradeRequest_account_get(swigCPtr); return ret; } }

  public long clientOrderId { set { dalretix_csharpPINVOKE.QueryTradeRequest_clientOrderId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryTradeRequest_clientOrderId_get(swigCPtr); return ret; } }

  public long orderId { set { dalretix_csharpPINVOKE.QueryTradeRequest_orderId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryTradeRequest_orderId_get(swigCPtr); return ret; } }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryTradeRequest_tostring(swigCPtr);
    return ret;
  }

  public QueryTradeRequest() : this(dalretix_csharpPINVOKE.new_QueryTradeRequest(), true) {
  }

}

}
