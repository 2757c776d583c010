/*
 * Wraps a native login request. Each property reads or writes one field of the native struct
 * through its own P/Invoke call, so nothing is cached on the managed side. Create it with the
 * public constructor, set the fields, pass it on through getCPtr, then Dispose it to free the
 * native memory it owns.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Login request: client id, password, the machine fingerprint (mac, disk, ip) and the trade server URLs.
/// </summary>
public class LoginRequest : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper, so the garbage collector keeps the
  /// wrapper alive while a native call is using the pointer. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. The internal constructor lets a caller
  /// wrap a pointer that it does not own.
  /// </summary>
  protected bool swigCMemOwn;

  internal LoginRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LoginRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LoginRequest() {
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
          dalretix_csharpPINVOKE.delete_LoginRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int clientId { set { dalretix_csharpPINVOKE.LoginRequest_clientId_set(swigCPtr, value); } get { int ret = dalretix_csharpPINVOKE.LoginRequest_clientId_get(swigCPtr); return ret; } }
  public string password { set { dalretix_csharpPINVOKE.LoginRequest_password_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.LoginRequest_password_get(swigCPtr); return ret; } }
  public string mac { set { dalretix_csharpPINVOKE.LoginRequest_mac_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.LoginRequest_mac_get(swigCPtr); return ret; } }
  public string disk { set { dalretix_csharpPINVOKE.LoginRequest_disk_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.LoginRequest_disk_get(swigCPtr); return ret; } }
  public string ip { set { dalretix_csharpPINVOKE.LoginRequest_ip_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.LoginRequest_ip_get(swigCPtr); return ret; } }
  public string loginURL { set { dalretix_csharpPINVOKE.LoginRequest_loginURL_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.LoginRequest_loginURL_get(swigCPtr); return ret; } }
  public string loginURLSlave { set { dalretix_csharpPINVOKE.LoginRequest_loginURLSlave_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.LoginRequest_loginURLSlave_get(swigCPtr); return ret; } }
  /// <summary>
  /// The enum crosses as its int value. The getter casts the result back without checking it, so an
  /// int the enum does not define comes back as an undefined NetworkServiceVendor.
  /// </summary>
  public NetworkServiceVendor nsv { set { dalretix_csharpPINVOKE.LoginRequest_nsv_set(swigCPtr, (int)value); } get { NetworkServiceVendor ret = (NetworkServiceVendor)dalretix_csharpPINVOKE.LoginRequest_nsv_get(swigCPtr); return ret; } }
  public string text { set { dalretix_csharpPINVOKE.LoginRequest_text_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.LoginRequest_text_get(swigCPtr); return ret; } }

  public LoginRequest() : this(dalretix_csharpPINVOKE.new_LoginRequest(), true) {
  }

}

}
