/*
 * Wraps a native ConnectionSpi and forwards its connection-status callback to native code.
 * OnSocketConnectStatusChanged is virtual, so derived classes can override it; the base
 * implementation passes the status wrapper's pointer to the native method. There is no public
 * constructor, so instances come from the internal pointer constructor.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of the callback interfaces (GALRETRASpi, MARKETSpi): the connection-state callback they share. Only the most-derived class connects its director.
/// </summary>
public class ConnectionSpi : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ConnectionSpi(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConnectionSpi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConnectionSpi() {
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
          dalretix_csharpPINVOKE.delete_ConnectionSpi(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void OnSocketConnectStatusChanged(SocketStatus status) {
    // A null status sends a zero pointer to the native method.
    dalretix_csharpPINVOKE.ConnectionSpi_OnSocketConnectStatusChanged(swigCPtr, SocketStatus.getCPtr(status));
  }

}

}
