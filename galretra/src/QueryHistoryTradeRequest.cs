/*
 * Maps six long fields of a native object onto C# properties, each forwarding to a
 * dalretix_csharpPINVOKE accessor with the stored pointer; tostring supplies the object's native
 * text form. The public constructor creates the object natively and the wrapper owns it. The
 * wrapper deletes it in Dispose or, if Dispose never runs, in the finalizer.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryHistoryTradeRequest : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so derived wrappers can read and clear ownership; true means the native delete runs
  /// on disposal.
  /// </summary>
  protected bool swigCMemOwn;

  internal QueryHistoryTradeRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryHistoryTradeRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership transfer: throws ApplicationException if this wrapper does not own the object.
  /// Otherwise it clears ownership, disposes the wrapper without deleting, and returns the saved
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(QueryHistoryTradeRequest obj) {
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

  ~QueryHistoryTradeRequest() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit disposal frees the native object right away and skips the finalizer.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Non-owned objects skip the delete but are still detached below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryHistoryTradeRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every accessor here, this passes swigCPtr as is, so after Dispose or swigRelease it hands
  /// a zero handle to native code.
  /// </summary>
  public long requestId {
    set {
      dalretix_csharpPINVOKE.QueryHistoryTradeRequest_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryTradeRequest_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.QueryHistoryTradeRequest_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryTradeRequest_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.QueryHistoryTradeRequest_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryTradeRequest_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long orderId {
    set {
      dalretix_csharpPINVOKE.QueryHistoryTradeRequest_orderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryTradeRequest_orderId_get(swigCPtr);
      return ret;
    } 
  }

  public long beginDate {
    set {
      dalretix_csharpPINVOKE.QueryHistoryTradeRequest_beginDate_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryTradeRequest_beginDate_get(swigCPtr);
      return ret;
    } 
  }

  public long endDate {
    set {
      dalretix_csharpPINVOKE.QueryHistoryTradeRequest_endDate_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryHistoryTradeRequest_endDate_get(swigCPtr);
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryHistoryTradeRequest_tostring(swigCPtr);
    return ret;
  }

  public QueryHistoryTradeRequest() : this(dalretix_csharpPINVOKE.new_QueryHistoryTradeRequest(), true) {
  }

}

}
