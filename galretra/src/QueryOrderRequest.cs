/*
 * Wraps a native query-order request and exposes its request, account, client-order and order ids
 * as long properties. Each get or set is a direct call through dalretix_csharpPINVOKE on the held
 * pointer. The parameterless constructor allocates a new native object and owns it. Disposal frees
 * that object only while it is still owned, then zeroes the handle.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryOrderRequest : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// While true, Dispose deletes the native object. swigRelease and Dispose both clear it, so the
  /// delete happens only once.
  /// </summary>
  protected bool swigCMemOwn;

  internal QueryOrderRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryOrderRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives native ownership away. It throws unless this wrapper owns the memory; otherwise it
  /// clears the flag so Dispose only zeroes the handle, then returns the original pointer. A null
  /// argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(QueryOrderRequest obj) {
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

  ~QueryOrderRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so repeat calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryOrderRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId { set { dalretix_csharpPINVOKE.QueryOrderRequest_requestId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryOrderRequest_requestId_get(swigCPtr); return ret; } }

  public long account { set { dalretix_csharpPINVOKE.QueryOrderRequest_account_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryOrderRequest_account_get(swigCPtr); return ret; } }

  public long clientOrderId { set { dalretix_csharpPINVOKE.QueryOrderRequest_clientOrderId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryOrderRequest_clientOrderId_get(swigCPtr); return ret; } }

  public long orderId { set { dalretix_csharpPINVOKE.QueryOrderRequest_orderId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryOrderRequest_orderId_get(swigCPtr); return ret; } }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryOrderRequest_tostring(swigCPtr);
    return ret;
  }

  public QueryOrderRequest() : this(dalretix_csharpPINVOKE.new_QueryOrderRequest(), true) {
  }

}

}
