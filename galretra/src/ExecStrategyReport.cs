/*
 * Maps each field of a native ExecStrategyReport to a property that reads or writes it with a
 * P/Invoke call, so values are never cached in .NET. Scalar and string fields pass by value, and
 * the status enum crosses as an int. The vector fields (accounts, blackList, whiteList,
 * positionList) come back as new wrappers that do not own the native vector. Ownership of the
 * report itself follows the cMemoryOwn flag given at construction.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One running strategy.
/// </summary>
public class ExecStrategyReport : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ExecStrategyReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null report maps to a zero handle, so native calls that take one receive a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(ExecStrategyReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExecStrategyReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock around the check, delete and reset stops two Dispose calls from both seeing an owned,
  /// non-zero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_ExecStrategyReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every getter performs a fresh native read, so there is no local copy to fall out of sync.
  /// </summary>
  public long userId { set { dalretix_csharpPINVOKE.ExecStrategyReport_userId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.ExecStrategyReport_userId_get(swigCPtr); return ret; } }
  public long strategyExecId { set { dalretix_csharpPINVOKE.ExecStrategyReport_strategyExecId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.ExecStrategyReport_strategyExecId_get(swigCPtr); return ret; } }
  public long clientExecId { set { dalretix_csharpPINVOKE.ExecStrategyReport_clientExecId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.ExecStrategyReport_clientExecId_get(swigCPtr); return ret; } }
  public string execCode { set { dalretix_csharpPINVOKE.ExecStrategyReport_execCode_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.ExecStrategyReport_execCode_get(swigCPtr); return ret; } }
  public string strategyCode { set { dalretix_csharpPINVOKE.ExecStrategyReport_strategyCode_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.ExecStrategyReport_strategyCode_get(swigCPtr); return ret; } }
  public string strategyName { set { dalretix_csharpPINVOKE.ExecStrategyReport_strategyName_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.ExecStrategyReport_strategyName_get(swigCPtr); return ret; } }
  /// <summary>
  /// The enum is cast to int on the way in and back on the way out. A native value with no matching
  /// member still comes back as an unnamed StrategyExecStatus.
  /// </summary>
  public StrategyExecStatus execStatus { set { dalretix_csharpPINVOKE.ExecStrategyReport_execStatus_set(swigCPtr, (int)value); } get { StrategyExecStatus ret = (StrategyExecStatus)dalretix_csharpPINVOKE.ExecStrategyReport_execStatus_get(swigCPtr); return ret; } }
  public string strategyParameter { set { dalretix_csharpPINVOKE.ExecStrategyReport_strategyParameter_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.ExecStrategyReport_strategyParameter_get(swigCPtr); return ret; } }
  public string strategyFormula { set { dalretix_csharpPINVOKE.ExecStrategyReport_strategyFormula_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.ExecStrategyReport_strategyFormula_get(swigCPtr); return ret; } }
  public string remark { set { dalretix_csharpPINVOKE.ExecStrategyReport_remark_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.ExecStrategyReport_remark_get(swigCPtr); return ret; } }
  /// <summary>
  /// Reading returns null for a zero native pointer; otherwise it returns a new wrapper each call,
  /// built with false so disposing it leaves the native vector alone. Assigning null passes a zero
  /// handle.
  /// </summary>
  public LongVector accounts { set { dalretix_csharpPINVOKE.ExecStrategyReport_accounts_set(swigCPtr, LongVector.getCPtr(value)); } get { IntPtr cPtr = dalretix_csharpPINVOKE.ExecStrategyReport_accounts_get(swigCPtr); LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false); return ret; } }
  /// <summary>
  /// blackList and whiteList share the StrategyStockVector wrapper type and handle null and
  /// ownership the same way as accounts.
  /// </summary>
  public StrategyStockVector blackList { set { dalretix_csharpPINVOKE.ExecStrategyReport_blackList_set(swigCPtr, StrategyStockVector.getCPtr(value)); } get { IntPtr cPtr = dalretix_csharpPINVOKE.ExecStrategyReport_blackList_get(swigCPtr); StrategyStockVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyStockVector(cPtr, false); return ret; } }
  public StrategyStockVector whiteList { set { dalretix_csharpPINVOKE.ExecStrategyReport_whiteList_set(swigCPtr, StrategyStockVector.getCPtr(value)); } get { IntPtr cPtr = dalretix_csharpPINVOKE.ExecStrategyReport_whiteList_get(swigCPtr); StrategyStockVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyStockVector(cPtr, false); return ret; } }
  /// <summary>
  /// Handled like the other vector fields, with StockPositionVector as the wrapper.
  /// </summary>
  public StockPositionVector positionList { set { dalretix_csharpPINVOKE.ExecStrategyReport_positionList_set(swigCPtr, StockPositionVector.getCPtr(value)); } get { IntPtr cPtr = dalretix_csharpPINVOKE.ExecStrategyReport_positionList_get(swigCPtr); StockPositionVector ret = (cPtr == IntPtr.Zero) ? null : new StockPositionVector(cPtr, false); return ret; } }

  /// <summary>
  /// The parameterless constructor allocates a new native report and takes ownership of it.
  /// </summary>
  public ExecStrategyReport() : this(dalretix_csharpPINVOKE.new_ExecStrategyReport(), true) {
  }

}

}
