/*
 * Exposes a native message-header structure to C#: each property reads or writes the native field
 * directly through a native call, with no managed copy. Ownership of the native memory is tracked
 * by a flag; Dispose, or the finalizer, deletes the native object only when the flag is set, and
 * swigRelease hands ownership to native code.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class MsgHead : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; callback wrappers pass false.
  /// </summary>
  internal MsgHead(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MsgHead obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless owned; clears the flag before Dispose so the native object survives, then
  /// returns its pointer.
  /// </summary>
  internal static HandleRef swigRelease(MsgHead obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalizer path, reached only if Dispose was never called, since Dispose suppresses
  /// finalization.
  /// </summary>
  ~MsgHead() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so that concurrent Dispose calls and the finalizer cannot delete twice; a zeroed handle
  /// makes later calls no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_MsgHead(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// After disposal the handle is zero, so this and the other accessors pass a null pointer to
  /// native code.
  /// </summary>
  public short MsgType {
    set {
      dalretix_csharpPINVOKE.MsgHead_MsgType_set(swigCPtr, value);
    } 
    get {
      short ret = dalretix_csharpPINVOKE.MsgHead_MsgType_get(swigCPtr);
      return ret;
    } 
  }

  public int BodyLegLen {
    set {
      dalretix_csharpPINVOKE.MsgHead_BodyLegLen_set(swigCPtr, value);
    } 
    get {
      int ret = dalretix_csharpPINVOKE.MsgHead_BodyLegLen_get(swigCPtr);
      return ret;
    } 
  }

  public int BodyTotalLen {
    set {
      dalretix_csharpPINVOKE.MsgHead_BodyTotalLen_set(swigCPtr, value);
    } 
    get {
      int ret = dalretix_csharpPINVOKE.MsgHead_BodyTotalLen_get(swigCPtr);
      return ret;
    } 
  }

  public int CheckSum {
    set {
      dalretix_csharpPINVOKE.MsgHead_CheckSum_set(swigCPtr, value);
    } 
    get {
      int ret = dalretix_csharpPINVOKE.MsgHead_CheckSum_get(swigCPtr);
      return ret;
    } 
  }

  public long MsgId {
    set {
      dalretix_csharpPINVOKE.MsgHead_MsgId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.MsgHead_MsgId_get(swigCPtr);
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.MsgHead_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates a new native header owned by this wrapper.
  /// </summary>
  public MsgHead() : this(dalretix_csharpPINVOKE.new_MsgHead(), true) {
  }

}

}
