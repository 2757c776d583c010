/*
 * Holds one native page of position query results. Scalar fields are read and written with one
 * native call each, and reports exposes the vector stored in the struct through a non-owning
 * PositionReportVector wrapper.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One page of a position query.
/// </summary>
public class PositionReportList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PositionReportList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PositionReportList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositionReportList() {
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
          dalretix_csharpPINVOKE.delete_PositionReportList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId { set { dalretix_csharpPINVOKE.PositionReportList_requestId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.PositionReportList_requestId_get(swigCPtr); return ret; } }
  /// <summary>
  /// isSuccess, isLast and isHistory are plain native bools, and the wrapper returns each one
  /// without checking it against the others.
  /// </summary>
  public bool isSuccess { set { dalretix_csharpPINVOKE.PositionReportList_isSuccess_set(swigCPtr, value); } get { bool ret = dalretix_csharpPINVOKE.PositionReportList_isSuccess_get(swigCPtr); return ret; } }
  public bool isLast { set { dalretix_csharpPINVOKE.PositionReportList_isLast_set(swigCPtr, value); } get { bool ret = dalretix_csharpPINVOKE.PositionReportList_isLast_get(swigCPtr); return ret; } }
  public bool isHistory { set { dalretix_csharpPINVOKE.PositionReportList_isHistory_set(swigCPtr, value); } get { bool ret = dalretix_csharpPINVOKE.PositionReportList_isHistory_get(swigCPtr); return ret; } }
  /// <summary>
  /// Each get of text marshals a new managed string.
  /// </summary>
  public string text { set { dalretix_csharpPINVOKE.PositionReportList_text_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.PositionReportList_text_get(swigCPtr); return ret; } }
  /// <summary>
  /// A zero native pointer is returned as null. Otherwise every get creates a new wrapper with
  /// ownership false, so disposing it leaves the native vector in place. Setting null sends a zero
  /// handle.
  /// </summary>
  public PositionReportVector reports { set { dalretix_csharpPINVOKE.PositionReportList_reports_set(swigCPtr, PositionReportVector.getCPtr(value)); } get { IntPtr cPtr = dalretix_csharpPINVOKE.PositionReportList_reports_get(swigCPtr); PositionReportVector ret = (cPtr == IntPtr.Zero) ? null : new PositionReportVector(cPtr, false); return ret; } }

  /// <summary>
  /// Allocates a new native list owned by this wrapper, which deletes it through the native delete
  /// call on Dispose.
  /// </summary>
  public PositionReportList() : this(dalretix_csharpPINVOKE.new_PositionReportList(), true) {
  }

}

}
