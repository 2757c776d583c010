/*
 * Wraps one SocketStatus object and exposes its state and its type as enum properties, each read
 * and written straight through dalretix_csharpPINVOKE. Only a wrapper created with cMemoryOwn true
 * deletes the object, once, on Dispose or finalization; a borrowed wrapper just drops its pointer.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// State of one connection of the SDK (trade, query, market...).
/// </summary>
public class SocketStatus : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SocketStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SocketStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SocketStatus() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock plus the zero-handle test make a second call, or a call from the finalizer, a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_SocketStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both enums cross the boundary as int and are cast back without a range check, so an unexpected
  /// number comes back as an unnamed enum value.
  /// </summary>
  public SocketState socketState { set { dalretix_csharpPINVOKE.SocketStatus_socketState_set(swigCPtr, (int)value); } get { SocketState ret = (SocketState)dalretix_csharpPINVOKE.SocketStatus_socketState_get(swigCPtr); return ret; } }
  public SocketType socketType { set { dalretix_csharpPINVOKE.SocketStatus_socketType_set(swigCPtr, (int)value); } get { SocketType ret = (SocketType)dalretix_csharpPINVOKE.SocketStatus_socketType_get(swigCPtr); return ret; } }

  public SocketStatus() : this(dalretix_csharpPINVOKE.new_SocketStatus(), true) {
  }

}

}
