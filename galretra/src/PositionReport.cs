/*
 * Gives managed access to one native position record. Every property is a live P/Invoke read or
 * write of the native struct: enum fields are passed as int and strings are marshaled on each
 * call. Ownership depends on the constructor: the public one owns and frees the struct, while the
 * PositionReportVector indexer returns non-owning wrappers.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One position of an account.
/// </summary>
public class PositionReport : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared inside Dispose before the native delete, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that native code already holds. Pass false when another object is responsible
  /// for freeing the struct.
  /// </summary>
  internal PositionReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, which PositionReportVector.Add passes on when it is given null.
  /// </summary>
  internal static HandleRef getCPtr(PositionReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositionReport() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the owned struct immediately and suppresses the finalizer.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on this serializes concurrent Dispose calls on the same wrapper.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_PositionReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read is its own native call and nothing is cached, so the value always matches the native
  /// struct at the time of the call.
  /// </summary>
  public long account { set { dalretix_csharpPINVOKE.PositionReport_account_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.PositionReport_account_get(swigCPtr); return ret; } }
  public string securityAccount { set { dalretix_csharpPINVOKE.PositionReport_securityAccount_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.PositionReport_securityAccount_get(swigCPtr); return ret; } }
  public string symbol { set { dalretix_csharpPINVOKE.PositionReport_symbol_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.PositionReport_symbol_get(swigCPtr); return ret; } }
  /// <summary>
  /// The getter casts the native int straight to Market, so an int the enum does not define is
  /// returned as it is instead of being rejected.
  /// </summary>
  public Market market { set { dalretix_csharpPINVOKE.PositionReport_market_set(swigCPtr, (int)value); } get { Market ret = (Market)dalretix_csharpPINVOKE.PositionReport_market_get(swigCPtr); return ret; } }
  public SecurityPositionType positionType { set { dalretix_csharpPINVOKE.PositionReport_positionType_set(swigCPtr, (int)value); } get { SecurityPositionType ret = (SecurityPositionType)dalretix_csharpPINVOKE.PositionReport_positionType_get(swigCPtr); return ret; } }
  public Side side { set { dalretix_csharpPINVOKE.PositionReport_side_set(swigCPtr, (int)value); } get { Side ret = (Side)dalretix_csharpPINVOKE.PositionReport_side_get(swigCPtr); return ret; } }
  /// <summary>
  /// These quantity fields are independent 64-bit values; the wrapper enforces no relation between
  /// yesterdayQty, availableQty, lastestQty and frozenQty.
  /// </summary>
  public long yesterdayQty { set { dalretix_csharpPINVOKE.PositionReport_yesterdayQty_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.PositionReport_yesterdayQty_get(swigCPtr); return ret; } }
  public long availableQty { set { dalretix_csharpPINVOKE.PositionReport_availableQty_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.PositionReport_availableQty_get(swigCPtr); return ret; } }
  public long lastestQty { set { dalretix_csharpPINVOKE.PositionReport_lastestQty_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.PositionReport_lastestQty_get(swigCPtr); return ret; } }
  public long frozenQty { set { dalretix_csharpPINVOKE.PositionReport_frozenQty_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.PositionReport_frozenQty_get(swigCPtr); return ret; } }
  /// <summary>
  /// Money fields are doubles that the wrapper passes through unchanged, with no rounding or
  /// scaling.
  /// </summary>
  public double margin { set { dalretix_csharpPINVOKE.PositionReport_margin_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.PositionReport_margin_get(swigCPtr); return ret; } }
  public double costPrice { set { dalretix_csharpPINVOKE.PositionReport_costPrice_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.PositionReport_costPrice_get(swigCPtr); return ret; } }
  public double profitAndLoss { set { dalretix_csharpPINVOKE.PositionReport_profitAndLoss_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.PositionReport_profitAndLoss_get(swigCPtr); return ret; } }
  public long combinationQty { set { dalretix_csharpPINVOKE.PositionReport_combinationQty_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.PositionReport_combinationQty_get(swigCPtr); return ret; } }
  /// <summary>
  /// The option-specific enums use the same int round trip as the other enum fields.
  /// </summary>
  public OptionPositionType optionPositionType { set { dalretix_csharpPINVOKE.PositionReport_optionPositionType_set(swigCPtr, (int)value); } get { OptionPositionType ret = (OptionPositionType)dalretix_csharpPINVOKE.PositionReport_optionPositionType_get(swigCPtr); return ret; } }
  public CallOrPut callOrPut { set { dalretix_csharpPINVOKE.PositionReport_callOrPut_set(swigCPtr, (int)value); } get { CallOrPut ret = (CallOrPut)dalretix_csharpPINVOKE.PositionReport_callOrPut_get(swigCPtr); return ret; } }
  public long openQty { set { dalretix_csharpPINVOKE.PositionReport_openQty_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.PositionReport_openQty_get(swigCPtr); return ret; } }
  /// <summary>
  /// openQty and closeQty are separate native fields, and the wrapper does not derive either one
  /// from the other.
  /// </summary>
  public long closeQty { set { dalretix_csharpPINVOKE.PositionReport_closeQty_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.PositionReport_closeQty_get(swigCPtr); return ret; } }
  public long tradingDay { set { dalretix_csharpPINVOKE.PositionReport_tradingDay_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.PositionReport_tradingDay_get(swigCPtr); return ret; } }
  public double marketValue { set { dalretix_csharpPINVOKE.PositionReport_marketValue_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.PositionReport_marketValue_get(swigCPtr); return ret; } }

  /// <summary>
  /// Allocates a new native position owned by this wrapper.
  /// </summary>
  public PositionReport() : this(dalretix_csharpPINVOKE.new_PositionReport(), true) {
  }

}

}
