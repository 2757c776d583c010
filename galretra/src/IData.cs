/*
 * Owns or borrows a native IData through a HandleRef and deletes it on disposal only when owning.
 * The public constructor allocates a new native IData; a wrapper made from an existing pointer
 * owns it only if the caller passes true.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of the security records (NonTradingSecurity, TradingSecurity).
/// </summary>
public class IData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(IData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IData() {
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
          dalretix_csharpPINVOKE.delete_IData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IData() : this(dalretix_csharpPINVOKE.new_IData(), true) {
  }

}

}
