/*
 * Holds thread settings (a count, a low-latency switch and a list of CPU numbers) in a native
 * object reached through the held handle. It follows the same owned-or-borrowed lifetime rules as
 * the other wrappers here. The three public constructors each create and own a new native object,
 * and only the one taking an IntVector checks for a pending native exception afterwards.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class ThreadParam : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ThreadParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ThreadParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ThreadParam obj) {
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

  ~ThreadParam() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_ThreadParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ThreadParam() : this(dalretix_csharpPINVOKE.new_ThreadParam__SWIG_0(), true) {
  }

  public ThreadParam(int threadCount, bool isLowLatency, IntVector bindCpus) : this(dalretix_csharpPINVOKE.new_ThreadParam__SWIG_1(threadCount, isLowLatency, IntVector.getCPtr(bindCpus)), true) {
    // A native error during construction is recorded as pending rather than raised; Retrieve turns
    // it into a .NET exception here, after the chained constructor has already stored the handle.
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ThreadParam(int threadCount, bool isLowLatency) : this(dalretix_csharpPINVOKE.new_ThreadParam__SWIG_2(threadCount, isLowLatency), true) {
  }

  public int threadCount {
    set {
      dalretix_csharpPINVOKE.ThreadParam_threadCount_set(swigCPtr, value);
    } 
    get {
      int ret = dalretix_csharpPINVOKE.ThreadParam_threadCount_get(swigCPtr);
      return ret;
    } 
  }

  public bool isLowLatency {
    set {
      dalretix_csharpPINVOKE.ThreadParam_isLowLatency_set(swigCPtr, value);
    } 
    get {
      bool ret = dalretix_csharpPINVOKE.ThreadParam_isLowLatency_get(swigCPtr);
      return ret;
    } 
  }

  public IntVector bindCpus {
    set {
      // A null vector reaches the native setter as the zero handle from getCPtr.
      dalretix_csharpPINVOKE.ThreadParam_bindCpus_set(swigCPtr, IntVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.ThreadParam_bindCpus_get(swigCPtr);
      // Returned without ownership, so Dispose on it leaves the native CPU list alone.
      IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, false);
      return ret;
    } 
  }

}

}
