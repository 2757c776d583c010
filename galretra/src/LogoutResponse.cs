/*
 * Owns or borrows a native object that exposes no fields; the wrapper only creates it, lends its
 * pointer and deletes it once.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class LogoutResponse : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LogoutResponse(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a zero pointer for a missing
  /// object.
  /// </summary>
  internal static HandleRef getCPtr(LogoutResponse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LogoutResponse() {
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
          dalretix_csharpPINVOKE.delete_LogoutResponse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public LogoutResponse() : this(dalretix_csharpPINVOKE.new_LogoutResponse(), true) {
  }

}

}
