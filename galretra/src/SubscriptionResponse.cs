/*
 * Handle to a SubscriptionResponse object that can only be created, passed on via getCPtr and
 * disposed here. Deletion happens on Dispose or finalization, only when this wrapper owns the
 * object and at most once.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class SubscriptionResponse : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SubscriptionResponse(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SubscriptionResponse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SubscriptionResponse() {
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
          dalretix_csharpPINVOKE.delete_SubscriptionResponse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new SubscriptionResponse and takes ownership.
  /// </summary>
  public SubscriptionResponse() : this(dalretix_csharpPINVOKE.new_SubscriptionResponse(), true) {
  }

}

}
