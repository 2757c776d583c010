/*
 * Holds a native IPOQuotaReportList pointer. Disposal deletes the native list when this wrapper
 * owns it, then zeroes the handle so the work happens only once.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class IPOQuotaReportList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// HandleRef(this, …) keeps this wrapper alive for the duration of each native call that receives
  /// the handle.
  /// </summary>
  internal IPOQuotaReportList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPOQuotaReportList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPOQuotaReportList() {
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
          dalretix_csharpPINVOKE.delete_IPOQuotaReportList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IPOQuotaReportList() : this(dalretix_csharpPINVOKE.new_IPOQuotaReportList(), true) {
  }

}

}
