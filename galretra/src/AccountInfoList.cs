/*
 * Wraps a native AccountInfoList pointer. Dispose, whether called directly or by the finalizer,
 * deletes the native list only if this wrapper owns it, then zeroes the handle.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class AccountInfoList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, the wrapper only views the pointer and never deletes it.
  /// </summary>
  internal AccountInfoList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AccountInfoList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AccountInfoList() {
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
          dalretix_csharpPINVOKE.delete_AccountInfoList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AccountInfoList() : this(dalretix_csharpPINVOKE.new_AccountInfoList(), true) {
  }

}

}
