/*
 * Handle to a StrategyActionBodyVector object that supports only creation and disposal, with no
 * element access on this side. The object is deleted on Dispose or finalization only if this
 * wrapper owns it, and the locked zero-handle check keeps that to one delete.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class StrategyActionBodyVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StrategyActionBodyVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StrategyActionBodyVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StrategyActionBodyVector() {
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
          dalretix_csharpPINVOKE.delete_StrategyActionBodyVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates through new_StrategyActionBodyVector__SWIG_0 and takes ownership.
  /// </summary>
  public StrategyActionBodyVector() : this(dalretix_csharpPINVOKE.new_StrategyActionBodyVector__SWIG_0(), true) {
  }

}

}
