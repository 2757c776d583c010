/*
 * Wraps a native record of a group id, a process type and a list of address strings, and forwards
 * every property read and write to the native object. The public constructor creates and owns a
 * fresh native object, and Dispose(bool) deletes it only when owned before zeroing the handle.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class TradeServiceAddress : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TradeServiceAddress(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TradeServiceAddress obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(TradeServiceAddress obj) {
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

  ~TradeServiceAddress() {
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
          dalretix_csharpPINVOKE.delete_TradeServiceAddress(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int groupId {
    set {
      dalretix_csharpPINVOKE.TradeServiceAddress_groupId_set(swigCPtr, value);
    } 
    get {
      int ret = dalretix_csharpPINVOKE.TradeServiceAddress_groupId_get(swigCPtr);
      return ret;
    } 
  }

  public ProcessType processType {
    set {
      // Stored natively as int; reading casts back without checking that the value names a
      // ProcessType member.
      dalretix_csharpPINVOKE.TradeServiceAddress_processType_set(swigCPtr, (int)value);
    } 
    get {
      ProcessType ret = (ProcessType)dalretix_csharpPINVOKE.TradeServiceAddress_processType_get(swigCPtr);
      return ret;
    } 
  }

  public StringVector addresses {
    set {
      // A null vector becomes the zero handle through getCPtr.
      dalretix_csharpPINVOKE.TradeServiceAddress_addresses_set(swigCPtr, StringVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.TradeServiceAddress_addresses_get(swigCPtr);
      // The returned StringVector does not own its native storage, so disposing it leaves the
      // native vector alone; a zero pointer gives null.
      StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, false);
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.TradeServiceAddress_tostring(swigCPtr);
    return ret;
  }

  public TradeServiceAddress() : this(dalretix_csharpPINVOKE.new_TradeServiceAddress(), true) {
  }

}

}
