/*
 * Wraps a native cash-transfer report whose every field is read and written through its own
 * dalretix_csharpPINVOKE call on swigCPtr, so the managed object holds no copy of them. The public
 * constructor creates and owns a new native report. The internal constructor wraps an existing
 * pointer with the stated ownership, and only an owned report is deleted by Dispose or the
 * finalizer.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One cash transfer between the two markets.
/// </summary>
public class TwoMarketTransferCashReport : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native report. It is set false before the delete, so the delete
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal TwoMarketTransferCashReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TwoMarketTransferCashReport obj) {
    // A null report gives a zero pointer for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TwoMarketTransferCashReport() {
    // Runs only if Dispose was never called, since Dispose suppresses finalization; it frees an
    // owned native report that was never disposed.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Once the handle is zeroed, later Dispose calls find nothing to delete, and a non-owning
      // wrapper only forgets its pointer.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_TwoMarketTransferCashReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long clientOrderId { set { dalretix_csharpPINVOKE.TwoMarketTransferCashReport_clientOrderId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.TwoMarketTransferCashReport_clientOrderId_get(swigCPtr); return ret; } }
  public long orderId { set { dalretix_csharpPINVOKE.TwoMarketTransferCashReport_orderId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.TwoMarketTransferCashReport_orderId_get(swigCPtr); return ret; } }
  public long account { set { dalretix_csharpPINVOKE.TwoMarketTransferCashReport_account_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.TwoMarketTransferCashReport_account_get(swigCPtr); return ret; } }
  /// <summary>
  /// Enum properties cross the native boundary as int: the setter casts the member to int and the
  /// getter casts back. A native value with no matching member therefore still comes back, as that
  /// number cast to the enum type.
  /// </summary>
  public OrdStatus status { set { dalretix_csharpPINVOKE.TwoMarketTransferCashReport_status_set(swigCPtr, (int)value); } get { OrdStatus ret = (OrdStatus)dalretix_csharpPINVOKE.TwoMarketTransferCashReport_status_get(swigCPtr); return ret; } }
  public Currency currency { set { dalretix_csharpPINVOKE.TwoMarketTransferCashReport_currency_set(swigCPtr, (int)value); } get { Currency ret = (Currency)dalretix_csharpPINVOKE.TwoMarketTransferCashReport_currency_get(swigCPtr); return ret; } }
  public TransferSide side { set { dalretix_csharpPINVOKE.TwoMarketTransferCashReport_side_set(swigCPtr, (int)value); } get { TransferSide ret = (TransferSide)dalretix_csharpPINVOKE.TwoMarketTransferCashReport_side_get(swigCPtr); return ret; } }
  public double amount { set { dalretix_csharpPINVOKE.TwoMarketTransferCashReport_amount_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.TwoMarketTransferCashReport_amount_get(swigCPtr); return ret; } }
  public double beforeAmount { set { dalretix_csharpPINVOKE.TwoMarketTransferCashReport_beforeAmount_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.TwoMarketTransferCashReport_beforeAmount_get(swigCPtr); return ret; } }
  public double postAmount { set { dalretix_csharpPINVOKE.TwoMarketTransferCashReport_postAmount_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.TwoMarketTransferCashReport_postAmount_get(swigCPtr); return ret; } }
  public TransferCashType transferCashType { set { dalretix_csharpPINVOKE.TwoMarketTransferCashReport_transferCashType_set(swigCPtr, (int)value); } get { TransferCashType ret = (TransferCashType)dalretix_csharpPINVOKE.TwoMarketTransferCashReport_transferCashType_get(swigCPtr); return ret; } }
  public string rejectText { set { dalretix_csharpPINVOKE.TwoMarketTransferCashReport_rejectText_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.TwoMarketTransferCashReport_rejectText_get(swigCPtr); return ret; } }
  public long transactTime { set { dalretix_csharpPINVOKE.TwoMarketTransferCashReport_transactTime_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.TwoMarketTransferCashReport_transactTime_get(swigCPtr); return ret; } }

  public TwoMarketTransferCashReport() : this(dalretix_csharpPINVOKE.new_TwoMarketTransferCashReport(), true) {
  }

}

}
