/*
 * Manages one native AlgoParentOrderReport through a HandleRef, which keeps this wrapper reachable
 * while a native call uses the pointer. Wrappers built by AlgoParentOrderReportVector's indexer
 * pass false, so they never delete the element.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class AlgoParentOrderReport : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AlgoParentOrderReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AlgoParentOrderReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AlgoParentOrderReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises this check-delete-reset sequence against a concurrent Dispose on the same
  /// wrapper.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_AlgoParentOrderReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AlgoParentOrderReport() : this(dalretix_csharpPINVOKE.new_AlgoParentOrderReport(), true) {
  }

}

}
