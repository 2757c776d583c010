/*
 * Wraps a native report answering a strategy-template query, holding a request id, a vector of
 * templates, a success flag and a text message in the native object. Every access goes through
 * dalretix_csharpPINVOKE on the held pointer. The template vector getter hands back a non-owning
 * wrapper around native memory. The public constructor creates and owns the report, and disposal
 * deletes it at most once.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryTraStrategyTemplateReport : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal QueryTraStrategyTemplateReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryTraStrategyTemplateReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(QueryTraStrategyTemplateReport obj) {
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

  ~QueryTraStrategyTemplateReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owned report is deleted; a borrowed pointer is simply forgotten when the handle
        // is zeroed.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryTraStrategyTemplateReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId { set { dalretix_csharpPINVOKE.QueryTraStrategyTemplateReport_requestId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.QueryTraStrategyTemplateReport_requestId_get(swigCPtr); return ret; } }

  /// <summary>
  /// The getter wraps the returned pointer with cMemoryOwn false, so disposing that vector wrapper
  /// never frees the native vector, and it returns null for a zero pointer. Setting null passes a
  /// zero handle to native code.
  /// </summary>
  public StrategyTemplateVector data { set { dalretix_csharpPINVOKE.QueryTraStrategyTemplateReport_data_set(swigCPtr, StrategyTemplateVector.getCPtr(value)); } get { IntPtr cPtr = dalretix_csharpPINVOKE.QueryTraStrategyTemplateReport_data_get(swigCPtr); StrategyTemplateVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyTemplateVector(cPtr, false); return ret; } }

  /// <summary>
  /// The success flag is a plain bool stored natively and read back on each access.
  /// </summary>
  public bool isSuccess { set { dalretix_csharpPINVOKE.QueryTraStrategyTemplateReport_isSuccess_set(swigCPtr, value); } get { bool ret = dalretix_csharpPINVOKE.QueryTraStrategyTemplateReport_isSuccess_get(swigCPtr); return ret; } }

  /// <summary>
  /// After each native call, any exception recorded during that call is retrieved and thrown here,
  /// so a native failure surfaces as a managed exception instead of a returned value.
  /// </summary>
  public string text { set { dalretix_csharpPINVOKE.QueryTraStrategyTemplateReport_text_set(swigCPtr, value); if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve(); } get { string ret = dalretix_csharpPINVOKE.QueryTraStrategyTemplateReport_text_get(swigCPtr);  if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve(); return ret; } }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryTraStrategyTemplateReport_tostring(swigCPtr);
    return ret;
  }

  public QueryTraStrategyTemplateReport() : this(dalretix_csharpPINVOKE.new_QueryTraStrategyTemplateReport(), true) {
  }

}

}
