/*
 * Wraps a native thread configuration object with an ownership scheme: instances it owns are
 * deleted on Dispose or finalization, while non-owning ones are only detached. The three public
 * constructors each create an owned instance from nothing, from a count and latency flag, or from
 * those plus a CPU list. The properties read and write its fields through dalretix_csharpPINVOKE.
 */
namespace galretra {
using System;
using System.Runtime.InteropServices;

public class ThreadContext : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ThreadContext(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ThreadContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the pointer to the caller and clears ownership first, so the following Dispose leaves
  /// the native object alive; throws if this wrapper did not own it.
  /// </summary>
  internal static HandleRef swigRelease(ThreadContext obj) {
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

  ~ThreadContext() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls so the native delete cannot run twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_ThreadContext(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ThreadContext() : this(dalretix_csharpPINVOKE.new_ThreadContext__SWIG_0(), true) {
  }

  public ThreadContext(int threadCount, bool isLowLatency, IntVector bindCpus) : this(dalretix_csharpPINVOKE.new_ThreadContext__SWIG_1(threadCount, isLowLatency, IntVector.getCPtr(bindCpus)), true) {
    // If the native constructor left a pending exception, it is rethrown here as a C# exception.
    // By this point the wrapper already holds and owns the returned pointer.
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the previous constructor without a CPU list, and no pending-exception check follows.
  /// </summary>
  public ThreadContext(int threadCount, bool isLowLatency) : this(dalretix_csharpPINVOKE.new_ThreadContext__SWIG_2(threadCount, isLowLatency), true) {
  }

  public int ThreadCount {
    set {
      dalretix_csharpPINVOKE.ThreadContext_ThreadCount_set(swigCPtr, value);
    } 
    get {
      int ret = dalretix_csharpPINVOKE.ThreadContext_ThreadCount_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsLowLatency {
    set {
      dalretix_csharpPINVOKE.ThreadContext_IsLowLatency_set(swigCPtr, value);
    } 
    get {
      bool ret = dalretix_csharpPINVOKE.ThreadContext_IsLowLatency_get(swigCPtr);
      return ret;
    } 
  }

  public IntVector BindCpus {
    set {
      // Passes the vector's pointer, with null becoming a zero handle through getCPtr.
      dalretix_csharpPINVOKE.ThreadContext_BindCpus_set(swigCPtr, IntVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.ThreadContext_BindCpus_get(swigCPtr);
      // The returned IntVector does not own its pointer, so disposing it frees nothing.
      IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, false);
      return ret;
    } 
  }

}

}
