/*
 * Holds a pointer to a native AccountInfo object and frees it through the P/Invoke layer when this
 * wrapper owns it. The public constructor allocates a new native object and owns it. The internal
 * one wraps an existing pointer, and the caller chooses whether it is owned.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class AccountInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AccountInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AccountInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AccountInfo() {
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
          dalretix_csharpPINVOKE.delete_AccountInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AccountInfo() : this(dalretix_csharpPINVOKE.new_AccountInfo(), true) {
  }

}

}
