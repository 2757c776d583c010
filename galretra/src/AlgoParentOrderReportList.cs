/*
 * Wraps a native AlgoParentOrderReportList whose base part is handled by APORReportList. The
 * pointer is converted for the base, while this class keeps the derived pointer for its own calls.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class AlgoParentOrderReportList : APORReportList {
  private HandleRef swigCPtr;

  internal AlgoParentOrderReportList(IntPtr cPtr, bool cMemoryOwn) : base(dalretix_csharpPINVOKE.AlgoParentOrderReportList_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AlgoParentOrderReportList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the inherited ownership flag before calling base.Dispose means the base runs with the
  /// flag already false after the derived delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_AlgoParentOrderReportList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public AlgoParentOrderReportList() : this(dalretix_csharpPINVOKE.new_AlgoParentOrderReportList(), true) {
  }

}

}
