/*
 * Handle to a TraStrategyTemplateActionRequest object, usable only for creation, passing its
 * pointer through getCPtr, and disposal. Only a wrapper created as owner deletes the object,
 * guarded by the lock and the zero-handle check.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class TraStrategyTemplateActionRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TraStrategyTemplateActionRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TraStrategyTemplateActionRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TraStrategyTemplateActionRequest() {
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
          dalretix_csharpPINVOKE.delete_TraStrategyTemplateActionRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new request owned by this wrapper.
  /// </summary>
  public TraStrategyTemplateActionRequest() : this(dalretix_csharpPINVOKE.new_TraStrategyTemplateActionRequest(), true) {
  }

}

}
