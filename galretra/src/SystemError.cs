/*
 * Handle to a SystemError object with no fields readable on this side. An owning wrapper deletes
 * it once on Dispose or finalization, while a borrowed one just drops the pointer.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class SystemError : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SystemError(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SystemError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SystemError() {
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
          dalretix_csharpPINVOKE.delete_SystemError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates and takes ownership.
  /// </summary>
  public SystemError() : this(dalretix_csharpPINVOKE.new_SystemError(), true) {
  }

}

}
