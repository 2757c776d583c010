/*
 * Wraps a native unsubscription object whose request id and topic list are read and written
 * through dalretix_csharpPINVOKE calls. The public constructor creates and owns it, and Dispose
 * deletes it only when owned.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class UnSubscription : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UnSubscription(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UnSubscription obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UnSubscription() {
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
          dalretix_csharpPINVOKE.delete_UnSubscription(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId { set { dalretix_csharpPINVOKE.UnSubscription_requestId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.UnSubscription_requestId_get(swigCPtr); return ret; } }
  /// <summary>
  /// Reading topics wraps the native list without ownership, so disposing it frees nothing, and a
  /// zero pointer gives null. Setting topics passes the vector's pointer, and a null vector is
  /// passed as zero.
  /// </summary>
  public StringVector topics { set { dalretix_csharpPINVOKE.UnSubscription_topics_set(swigCPtr, StringVector.getCPtr(value)); } get { IntPtr cPtr = dalretix_csharpPINVOKE.UnSubscription_topics_get(swigCPtr); StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, false); return ret; } }

  public UnSubscription() : this(dalretix_csharpPINVOKE.new_UnSubscription(), true) {
  }

}

}
