/*
 * Owns or borrows a native request object that exposes no fields; the class only creates it, lends
 * its pointer and deletes it once.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryTraStrategyTemplateRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal QueryTraStrategyTemplateRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryTraStrategyTemplateRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~QueryTraStrategyTemplateRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Frees the native object only when this wrapper owns it, and only once: the handle is set to
  /// zero on the first call, so later calls skip the body.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryTraStrategyTemplateRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The public constructor always owns the native object it creates.
  /// </summary>
  public QueryTraStrategyTemplateRequest() : this(dalretix_csharpPINVOKE.new_QueryTraStrategyTemplateRequest(), true) {
  }

}

}
