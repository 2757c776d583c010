/*
 * Wraps a native client account query request with a request id and an account field, both read
 * and written directly through native calls. The public constructor owns the object it creates.
 * Dispose, the finalizer and swigRelease use one flag so the native object is deleted once at
 * most.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryClientAccountRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A false cMemoryOwn leaves deletion of the native object to its other holder.
  /// </summary>
  internal QueryClientAccountRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryClientAccountRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the pointer to a new owner after clearing the flag so the Dispose that follows skips
  /// the delete. Throws when nothing is owned.
  /// </summary>
  internal static HandleRef swigRelease(QueryClientAccountRequest obj) {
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

  ~QueryClientAccountRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A zero handle means already disposed or released, so nothing runs.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryClientAccountRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Values pass straight through to the native field, with no managed copy.
  /// </summary>
  public long requestId {
    set {
      dalretix_csharpPINVOKE.QueryClientAccountRequest_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryClientAccountRequest_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.QueryClientAccountRequest_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryClientAccountRequest_account_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The string comes from native code.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryClientAccountRequest_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates the native object with this wrapper as its owner.
  /// </summary>
  public QueryClientAccountRequest() : this(dalretix_csharpPINVOKE.new_QueryClientAccountRequest(), true) {
  }

}

}
