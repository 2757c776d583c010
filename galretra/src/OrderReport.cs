/*
 * Gives managed access to one native order report record. Each property getter and setter is a
 * separate P/Invoke call on the native struct, so a read returns the current native value and a
 * write goes straight into it. Instances made with the public constructor own their struct.
 * Instances returned by the OrderReportVector indexer are created with ownership false, so
 * disposing them does not delete the element.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// State of one order as the trade server reports it.
/// </summary>
public class OrderReport : IDisposable {
  /// <summary>
  /// Pointer to the native struct, which every property passes to native code. Once Dispose sets it
  /// to zero, the properties pass a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. When cMemoryOwn is false, Dispose and the finalizer only
  /// drop the handle and never delete the struct.
  /// </summary>
  internal OrderReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers, such as OrderReportVector.Add, pass this report to native code. A null
  /// report becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(OrderReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If Dispose was never called, the finalizer frees the owned struct here on the finalizer
  /// thread.
  /// </summary>
  ~OrderReport() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the struct now and suppresses finalization, because the finalizer would have nothing
  /// left to do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_OrderReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get is a separate native call rather than a cached field, so reading several fields makes
  /// one native call per field.
  /// </summary>
  public long account { set { dalretix_csharpPINVOKE.OrderReport_account_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.OrderReport_account_get(swigCPtr); return ret; } }
  public long clientOrderId { set { dalretix_csharpPINVOKE.OrderReport_clientOrderId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.OrderReport_clientOrderId_get(swigCPtr); return ret; } }
  public long orderId { set { dalretix_csharpPINVOKE.OrderReport_orderId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.OrderReport_orderId_get(swigCPtr); return ret; } }
  /// <summary>
  /// A string field is marshaled on every get, which returns a new managed string each time. On
  /// every set, the string is passed to native code.
  /// </summary>
  public string exchangeOrderId { set { dalretix_csharpPINVOKE.OrderReport_exchangeOrderId_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.OrderReport_exchangeOrderId_get(swigCPtr); return ret; } }
  public long clientBasketId { set { dalretix_csharpPINVOKE.OrderReport_clientBasketId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.OrderReport_clientBasketId_get(swigCPtr); return ret; } }
  public long basketId { set { dalretix_csharpPINVOKE.OrderReport_basketId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.OrderReport_basketId_get(swigCPtr); return ret; } }
  /// <summary>
  /// Enum fields cross as int. The setter casts the value to int, and the getter casts the native
  /// int back with no check that it names a defined OrdStatus member.
  /// </summary>
  public OrdStatus orderStatus { set { dalretix_csharpPINVOKE.OrderReport_orderStatus_set(swigCPtr, (int)value); } get { OrdStatus ret = (OrdStatus)dalretix_csharpPINVOKE.OrderReport_orderStatus_get(swigCPtr); return ret; } }
  public string symbol { set { dalretix_csharpPINVOKE.OrderReport_symbol_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.OrderReport_symbol_get(swigCPtr); return ret; } }
  /// <summary>
  /// Market, Side, OpenClose and the other enum fields below use the same int round trip.
  /// </summary>
  public Market market { set { dalretix_csharpPINVOKE.OrderReport_market_set(swigCPtr, (int)value); } get { Market ret = (Market)dalretix_csharpPINVOKE.OrderReport_market_get(swigCPtr); return ret; } }
  public Side side { set { dalretix_csharpPINVOKE.OrderReport_side_set(swigCPtr, (int)value); } get { Side ret = (Side)dalretix_csharpPINVOKE.OrderReport_side_get(swigCPtr); return ret; } }
  public OpenClose openClose { set { dalretix_csharpPINVOKE.OrderReport_openClose_set(swigCPtr, (int)value); } get { OpenClose ret = (OpenClose)dalretix_csharpPINVOKE.OrderReport_openClose_get(swigCPtr); return ret; } }
  public long orderQty { set { dalretix_csharpPINVOKE.OrderReport_orderQty_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.OrderReport_orderQty_get(swigCPtr); return ret; } }
  public OrdType orderType { set { dalretix_csharpPINVOKE.OrderReport_orderType_set(swigCPtr, (int)value); } get { OrdType ret = (OrdType)dalretix_csharpPINVOKE.OrderReport_orderType_get(swigCPtr); return ret; } }
  /// <summary>
  /// Prices and amounts are doubles that the wrapper passes through unchanged, without rounding.
  /// </summary>
  public double price { set { dalretix_csharpPINVOKE.OrderReport_price_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.OrderReport_price_get(swigCPtr); return ret; } }
  public BusinessType businessType { set { dalretix_csharpPINVOKE.OrderReport_businessType_set(swigCPtr, (int)value); } get { BusinessType ret = (BusinessType)dalretix_csharpPINVOKE.OrderReport_businessType_get(swigCPtr); return ret; } }
  public CreditPositionType creditPositionType { set { dalretix_csharpPINVOKE.OrderReport_creditPositionType_set(swigCPtr, (int)value); } get { CreditPositionType ret = (CreditPositionType)dalretix_csharpPINVOKE.OrderReport_creditPositionType_get(swigCPtr); return ret; } }
  public OrderLotType orderLotType { set { dalretix_csharpPINVOKE.OrderReport_orderLotType_set(swigCPtr, (int)value); } get { OrderLotType ret = (OrderLotType)dalretix_csharpPINVOKE.OrderReport_orderLotType_get(swigCPtr); return ret; } }
  public long counterAccount { set { dalretix_csharpPINVOKE.OrderReport_counterAccount_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.OrderReport_counterAccount_get(swigCPtr); return ret; } }
  public long contractId { set { dalretix_csharpPINVOKE.OrderReport_contractId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.OrderReport_contractId_get(swigCPtr); return ret; } }
  /// <summary>
  /// Bool fields are passed directly as bool and need no cast.
  /// </summary>
  public bool isCovered { set { dalretix_csharpPINVOKE.OrderReport_isCovered_set(swigCPtr, value); } get { bool ret = dalretix_csharpPINVOKE.OrderReport_isCovered_get(swigCPtr); return ret; } }
  public string securityAccount { set { dalretix_csharpPINVOKE.OrderReport_securityAccount_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.OrderReport_securityAccount_get(swigCPtr); return ret; } }
  public long cumQty { set { dalretix_csharpPINVOKE.OrderReport_cumQty_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.OrderReport_cumQty_get(swigCPtr); return ret; } }
  public long leavesQty { set { dalretix_csharpPINVOKE.OrderReport_leavesQty_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.OrderReport_leavesQty_get(swigCPtr); return ret; } }
  /// <summary>
  /// The two time fields and tradingDay are plain 64-bit integers; the wrapper does no date
  /// conversion.
  /// </summary>
  public long orderTime { set { dalretix_csharpPINVOKE.OrderReport_orderTime_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.OrderReport_orderTime_get(swigCPtr); return ret; } }
  public long transactTime { set { dalretix_csharpPINVOKE.OrderReport_transactTime_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.OrderReport_transactTime_get(swigCPtr); return ret; } }
  public string rejectText { set { dalretix_csharpPINVOKE.OrderReport_rejectText_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.OrderReport_rejectText_get(swigCPtr); return ret; } }
  public long tradingDay { set { dalretix_csharpPINVOKE.OrderReport_tradingDay_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.OrderReport_tradingDay_get(swigCPtr); return ret; } }
  public double grossTradeAmt { set { dalretix_csharpPINVOKE.OrderReport_grossTradeAmt_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.OrderReport_grossTradeAmt_get(swigCPtr); return ret; } }
  public double avgPrice { set { dalretix_csharpPINVOKE.OrderReport_avgPrice_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.OrderReport_avgPrice_get(swigCPtr); return ret; } }
  public int rejectNo { set { dalretix_csharpPINVOKE.OrderReport_rejectNo_set(swigCPtr, value); } get { int ret = dalretix_csharpPINVOKE.OrderReport_rejectNo_get(swigCPtr); return ret; } }

  /// <summary>
  /// Allocates a new native report owned by this wrapper, so this instance must be disposed or
  /// finalized to free it.
  /// </summary>
  public OrderReport() : this(dalretix_csharpPINVOKE.new_OrderReport(), true) {
  }

}

}
