/*
 * Wraps a native derived report list. The base TMTCReportList holds the upcast pointer, this class
 * keeps the derived pointer in its own swigCPtr, and both share the base's ownership flag.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class TmFundTransferOrderReportList : TMTCReportList {
  private HandleRef swigCPtr;

  internal TmFundTransferOrderReportList(IntPtr cPtr, bool cMemoryOwn) : base(dalretix_csharpPINVOKE.TmFundTransferOrderReportList_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base getCPtr so native calls expecting the derived type receive the derived pointer.
  /// </summary>
  internal static new HandleRef getCPtr(TmFundTransferOrderReportList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal new static HandleRef swigRelease(TmFundTransferOrderReportList obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared flag before base.Dispose makes the base skip its own delete, so
          // the native object is freed once.
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_TmFundTransferOrderReportList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public TmFundTransferOrderReportList() : this(dalretix_csharpPINVOKE.new_TmFundTransferOrderReportList(), true) {
  }

}

}
