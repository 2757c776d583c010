/*
 * Wraps a native object that exposes no fields in managed code: the class creates it, lends its
 * pointer through getCPtr, and deletes it on Dispose or finalization, but only when it owns it.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class LoginAlgoPlatformResponse : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LoginAlgoPlatformResponse(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LoginAlgoPlatformResponse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LoginAlgoPlatformResponse() {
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
          dalretix_csharpPINVOKE.delete_LoginAlgoPlatformResponse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native object and takes ownership, so Dispose or the finalizer deletes it.
  /// </summary>
  public LoginAlgoPlatformResponse() : this(dalretix_csharpPINVOKE.new_LoginAlgoPlatformResponse(), true) {
  }

}

}
