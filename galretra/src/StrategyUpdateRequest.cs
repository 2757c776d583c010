/*
 * Holds a StrategyUpdateRequest object with no readable fields on this side, so callers can only
 * create it, pass its pointer on through getCPtr, and dispose it. Only an owning wrapper deletes
 * the object, at most once.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class StrategyUpdateRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StrategyUpdateRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StrategyUpdateRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StrategyUpdateRequest() {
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
          dalretix_csharpPINVOKE.delete_StrategyUpdateRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new request and takes ownership of it.
  /// </summary>
  public StrategyUpdateRequest() : this(dalretix_csharpPINVOKE.new_StrategyUpdateRequest(), true) {
  }

}

}
