/*
 * Keeps a pointer to a native ExecStrategyListReport and releases it with
 * delete_ExecStrategyListReport when this wrapper owns it. The finalizer covers wrappers that are
 * never disposed, and Dispose suppresses finalization.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class ExecStrategyListReport : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ExecStrategyListReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ExecStrategyListReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExecStrategyListReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before the delete, so a repeated call cannot delete twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_ExecStrategyListReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native report and owns it.
  /// </summary>
  public ExecStrategyListReport() : this(dalretix_csharpPINVOKE.new_ExecStrategyListReport(), true) {
  }

}

}
