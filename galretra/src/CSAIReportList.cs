/*
 * Owns or borrows a pointer to a native CSAIReportList and deletes it through P/Invoke on
 * disposal, but only when owning.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of QueryClientSecurityAccountReport.
/// </summary>
public class CSAIReportList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CSAIReportList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSAIReportList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSAIReportList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroing the handle after the delete makes any later Dispose call do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_CSAIReportList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The parameterless constructor allocates a new native CSAIReportList and owns it.
  /// </summary>
  public CSAIReportList() : this(dalretix_csharpPINVOKE.new_CSAIReportList(), true) {
  }

}

}
