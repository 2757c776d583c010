/*
 * Holds a pointer to an RBRLVector object and exposes no element access; it only supports creation
 * and disposal. Disposal deletes the object only if this wrapper owns it, and at most once, thanks
 * to the locked zero-handle check.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class RBRLVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RBRLVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RBRLVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RBRLVector() {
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
          dalretix_csharpPINVOKE.delete_RBRLVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates through new_RBRLVector__SWIG_0 and takes ownership of the result.
  /// </summary>
  public RBRLVector() : this(dalretix_csharpPINVOKE.new_RBRLVector__SWIG_0(), true) {
  }

}

}
