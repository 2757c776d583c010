/*
 * Wraps a native IBasket pointer and offers getBuffer, which returns the native buffer as a
 * string. There is no public constructor, so every instance wraps a pointer handed over through
 * the internal constructor. getBuffer is virtual, so derived wrappers can replace it.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of the basket messages, which serialise themselves into a buffer.
/// </summary>
public class IBasket : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IBasket(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBasket obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBasket() {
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
          dalretix_csharpPINVOKE.delete_IBasket(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each call asks native code again; the string is not stored.
  /// </summary>
  public virtual string getBuffer() {
    string ret = dalretix_csharpPINVOKE.IBasket_getBuffer(swigCPtr);
    return ret;
  }

}

}
