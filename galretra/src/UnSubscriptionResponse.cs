/*
 * Wraps a native unsubscription response that has no properties. The public constructor creates
 * and owns the native object, and Dispose or the finalizer deletes it once, only if owned, then
 * zeroes the pointer.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class UnSubscriptionResponse : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UnSubscriptionResponse(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UnSubscriptionResponse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UnSubscriptionResponse() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so that concurrent Dispose calls cannot both delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_UnSubscriptionResponse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UnSubscriptionResponse() : this(dalretix_csharpPINVOKE.new_UnSubscriptionResponse(), true) {
  }

}

}
