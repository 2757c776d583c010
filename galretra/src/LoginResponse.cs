/*
 * Wraps a native login response. Every property is a live P/Invoke read or write of the native
 * struct, and the wrapper frees the struct on Dispose or finalization only if it owns it.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Answer to a login. loginSeq seeds the client order ids; text says why a login failed.
/// </summary>
public class LoginResponse : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LoginResponse(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LoginResponse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LoginResponse() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on this and frees the native object at most once. The ownership flag is cleared before
  /// the delete and the handle is set to zero, so a second Dispose or the finalizer finds a zero
  /// handle and does nothing. The disposing argument is not used.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_LoginResponse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int clientId { set { dalretix_csharpPINVOKE.LoginResponse_clientId_set(swigCPtr, value); } get { int ret = dalretix_csharpPINVOKE.LoginResponse_clientId_get(swigCPtr); return ret; } }
  public bool success { set { dalretix_csharpPINVOKE.LoginResponse_success_set(swigCPtr, value); } get { bool ret = dalretix_csharpPINVOKE.LoginResponse_success_get(swigCPtr); return ret; } }
  public short loginSeq { set { dalretix_csharpPINVOKE.LoginResponse_loginSeq_set(swigCPtr, value); } get { short ret = dalretix_csharpPINVOKE.LoginResponse_loginSeq_get(swigCPtr); return ret; } }
  public string text { set { dalretix_csharpPINVOKE.LoginResponse_text_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.LoginResponse_text_get(swigCPtr); return ret; } }

  public LoginResponse() : this(dalretix_csharpPINVOKE.new_LoginResponse(), true) {
  }

}

}
