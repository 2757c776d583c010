/*
 * Holds one native page of order query results: requestId, three status flags, a text, and a
 * vector of reports. The reports getter returns a non-owning OrderReportVector over the vector
 * stored in this struct, so disposing that vector does not delete it.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One page of an order query.
/// </summary>
public class OrderReportList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OrderReportList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OrderReportList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OrderReportList() {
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
          dalretix_csharpPINVOKE.delete_OrderReportList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId { set { dalretix_csharpPINVOKE.OrderReportList_requestId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.OrderReportList_requestId_get(swigCPtr); return ret; } }
  public bool isSuccess { set { dalretix_csharpPINVOKE.OrderReportList_isSuccess_set(swigCPtr, value); } get { bool ret = dalretix_csharpPINVOKE.OrderReportList_isSuccess_get(swigCPtr); return ret; } }
  /// <summary>
  /// This paging flag is read directly from the native struct; the wrapper does not request further
  /// pages itself.
  /// </summary>
  public bool isLast { set { dalretix_csharpPINVOKE.OrderReportList_isLast_set(swigCPtr, value); } get { bool ret = dalretix_csharpPINVOKE.OrderReportList_isLast_get(swigCPtr); return ret; } }
  public bool isHistory { set { dalretix_csharpPINVOKE.OrderReportList_isHistory_set(swigCPtr, value); } get { bool ret = dalretix_csharpPINVOKE.OrderReportList_isHistory_get(swigCPtr); return ret; } }
  public string text { set { dalretix_csharpPINVOKE.OrderReportList_text_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.OrderReportList_text_get(swigCPtr); return ret; } }
  /// <summary>
  /// The getter returns null for a zero native pointer. Otherwise it wraps the pointer with
  /// ownership false and creates a new wrapper on every call. The setter passes the handle of the
  /// given vector, or a zero handle for null.
  /// </summary>
  public OrderReportVector reports { set { dalretix_csharpPINVOKE.OrderReportList_reports_set(swigCPtr, OrderReportVector.getCPtr(value)); } get { IntPtr cPtr = dalretix_csharpPINVOKE.OrderReportList_reports_get(swigCPtr); OrderReportVector ret = (cPtr == IntPtr.Zero) ? null : new OrderReportVector(cPtr, false); return ret; } }

  public OrderReportList() : this(dalretix_csharpPINVOKE.new_OrderReportList(), true) {
  }

}

}
