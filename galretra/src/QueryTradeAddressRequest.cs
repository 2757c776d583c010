/*
 * Wraps a native trade-address query request holding a long request id plus an int group id and
 * process type, each accessed directly in the native object through dalretix_csharpPINVOKE. The
 * public constructor allocates an owned native object. Disposal deletes it at most once and zeroes
 * the handle, so later disposals do nothing.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryTradeAddressRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing pointer; passing cMemoryOwn true makes this wrapper responsible for deleting
  /// it.
  /// </summary>
  internal QueryTradeAddressRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryTradeAddressRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. It throws when the memory is not owned; otherwise it clears the flag,
  /// disposes without deleting, and returns the pointer. A null argument gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(QueryTradeAddressRequest obj) {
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

  ~QueryTradeAddressRequest() {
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
          dalretix_csharpPINVOKE.delete_QueryTradeAddressRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId { set { dalretix_csharpPINVOKE.QueryTradeAddressRequest_requestId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryTradeAddressRequest_requestId_get(swigCPtr); return ret; } }

  /// <summary>
  /// groupId and processType are 32-bit ints, unlike the long request id.
  /// </summary>
  public int groupId { set { dalretix_csharpPINVOKE.QueryTradeAddressRequest_groupId_set(swigCPtr, value); } get { int ret = dalretix_csharpPINVOKE.QueryTradeAddressRequest_groupId_get(swigCPtr); return ret; } }

  public int processType { set { dalretix_csharpPINVOKE.QueryTradeAddressRequest_processType_set(swigCPtr, value); } get { int ret = dalretix_csharpPINVOKE.QueryTradeAddressRequest_processType_get(swigCPtr); return ret; } }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryTradeAddressRequest_tostring(swigCPtr);
    return ret;
  }

  public QueryTradeAddressRequest() : this(dalretix_csharpPINVOKE.new_QueryTradeAddressRequest(), true) {
  }

}

}
