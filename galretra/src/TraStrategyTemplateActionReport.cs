/*
 * Handle to a TraStrategyTemplateActionReport object with no fields exposed on this side. An
 * owning wrapper deletes the object once on Dispose or in the finalizer, and a second call finds a
 * zero handle and does nothing.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class TraStrategyTemplateActionReport : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TraStrategyTemplateActionReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TraStrategyTemplateActionReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TraStrategyTemplateActionReport() {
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
          dalretix_csharpPINVOKE.delete_TraStrategyTemplateActionReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new report and takes ownership.
  /// </summary>
  public TraStrategyTemplateActionReport() : this(dalretix_csharpPINVOKE.new_TraStrategyTemplateActionReport(), true) {
  }

}

}
