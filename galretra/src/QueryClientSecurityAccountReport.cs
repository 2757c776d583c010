/*
 * Wraps a native report object as a subclass of CSAIReportList, keeping two views of one native
 * pointer. The base class receives the upcast pointer, while swigCPtr keeps the derived pointer
 * used for the matching native delete. Ownership lives in the inherited swigCMemOwn flag.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryClientSecurityAccountReport : CSAIReportList {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the upcast pointer and the ownership flag, so swigCMemOwn is set
  /// there rather than here.
  /// </summary>
  internal QueryClientSecurityAccountReport(IntPtr cPtr, bool cMemoryOwn) : base(dalretix_csharpPINVOKE.QueryClientSecurityAccountReport_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryClientSecurityAccountReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(QueryClientSecurityAccountReport obj) {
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
  /// The object is deleted through this class's own delete entry. swigCMemOwn is cleared first, so
  /// base.Dispose runs with the flag already false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryClientSecurityAccountReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public QueryClientSecurityAccountReport() : this(dalretix_csharpPINVOKE.new_QueryClientSecurityAccountReport(), true) {
  }

}

}
