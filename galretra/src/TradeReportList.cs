/*
 * Wraps a native trade report list derived from TRReportList: the base receives the upcast pointer
 * and this class keeps the derived pointer in its own swigCPtr.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class TradeReportList : TRReportList {
  private HandleRef swigCPtr;

  internal TradeReportList(IntPtr cPtr, bool cMemoryOwn) : base(dalretix_csharpPINVOKE.TradeReportList_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base version so callers get the derived pointer, not the upcast one.
  /// </summary>
  internal static new HandleRef getCPtr(TradeReportList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal new static HandleRef swigRelease(TradeReportList obj) {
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
          swigCMemOwn = false;
          // Deletes through the derived entry point, and swigCMemOwn is already cleared when
          // base.Dispose runs with the upcast handle.
          dalretix_csharpPINVOKE.delete_TradeReportList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public TradeReportList() : this(dalretix_csharpPINVOKE.new_TradeReportList(), true) {
  }

}

}
