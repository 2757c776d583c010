/*
 * Wraps a native balance report list derived from BRReportList, keeping its own pointer while
 * handing the upcast pointer to the base wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {
public class BalanceReportList : BRReportList {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by BalanceReportList_SWIGUpcast, while this class
  /// keeps the original for its own native calls.
  /// </summary>
  internal BalanceReportList(IntPtr cPtr, bool cMemoryOwn) : base(dalretix_csharpPINVOKE.BalanceReportList_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BalanceReportList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(BalanceReportList obj) {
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
  /// Deletes through the derived entry point and clears the ownership flag, which is inherited from
  /// the base, before calling base.Dispose. The base therefore sees the object as not owned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_BalanceReportList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public BalanceReportList() : this(dalretix_csharpPINVOKE.new_BalanceReportList(), true) {
  }

}

}
