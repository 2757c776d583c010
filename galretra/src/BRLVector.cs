/*
 * Holds an owned or borrowed pointer to a native BRLVector. Unlike the other vectors, it offers no
 * Count, indexer or enumeration, only creation and disposal.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class BRLVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BRLVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BRLVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRLVector() {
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
          dalretix_csharpPINVOKE.delete_BRLVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a native vector through the parameterless native constructor and owns it, so Dispose
  /// or the finalizer deletes it.
  /// </summary>
  public BRLVector() : this(dalretix_csharpPINVOKE.new_BRLVector__SWIG_0(), true) {
  }

}

}
