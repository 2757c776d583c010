/*
 * Wraps a native position query request with a request id, an account and a symbol. Every property
 * access and SetSymbol call goes straight to native code through dalretix_csharpPINVOKE, so the
 * values live only in the native object. The public constructor allocates an owned native object,
 * which Dispose or the finalizer deletes.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryPositionRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. With cMemoryOwn false, this wrapper never deletes the native
  /// object.
  /// </summary>
  internal QueryPositionRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryPositionRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(QueryPositionRequest obj) {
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

  ~QueryPositionRequest() {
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
          dalretix_csharpPINVOKE.delete_QueryPositionRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId { set { dalretix_csharpPINVOKE.QueryPositionRequest_requestId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryPositionRequest_requestId_get(swigCPtr); return ret; } }

  public long account { set { dalretix_csharpPINVOKE.QueryPositionRequest_account_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryPositionRequest_account_get(swigCPtr); return ret; } }

  /// <summary>
  /// The string is marshalled across on each get and set, and the getter returns a new managed
  /// string rather than a view of native memory.
  /// </summary>
  public string symbol { set { dalretix_csharpPINVOKE.QueryPositionRequest_symbol_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.QueryPositionRequest_symbol_get(swigCPtr); return ret; } }

  /// <summary>
  /// Passes the symbol to a native SetSymbol method, which is distinct from the native setter that
  /// the symbol property uses.
  /// </summary>
  public void SetSymbol(string _symbol) {
    dalretix_csharpPINVOKE.QueryPositionRequest_SetSymbol(swigCPtr, _symbol);
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryPositionRequest_tostring(swigCPtr);
    return ret;
  }

  public QueryPositionRequest() : this(dalretix_csharpPINVOKE.new_QueryPositionRequest(), true) {
  }

}

}
