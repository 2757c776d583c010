/*
 * Wraps a native suborder trade report in a managed object whose properties read and write the
 * native fields directly through dalretix_csharpPINVOKE, passing the stored handle each time. The
 * fields cover order identity, status and quantities, fill details, rejection details, and a
 * parentOrderId linking to a parent order. The wrapper deletes the native report on Dispose or
 * finalization only while it owns it, and swigRelease passes that duty to the caller. Only
 * rejectText checks for a pending native error after its calls.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {

public class AlgoSubOrderTradeReport : IDisposable {
  /// <summary>
  /// Handle to the native report; the HandleRef form keeps this wrapper reachable for the length of
  /// each P/Invoke call. Dispose zeroes it, after which properties pass a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere; cMemoryOwn true makes this wrapper delete it later, while
  /// false leaves deletion to its owner.
  /// </summary>
  internal AlgoSubOrderTradeReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, so callers can pass an absent report to native code without a
  /// check.
  /// </summary>
  internal static HandleRef getCPtr(AlgoSubOrderTradeReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the report so native code can take it over, and the order of steps matters. The
  /// handle is read before Dispose clears it, and ownership is cleared before Dispose so the object
  /// is not deleted on the way out. For example, an owned wrapper on pointer P returns P and is
  /// left holding a zero handle. A non-owning wrapper throws, since it has no ownership to give.
  /// </summary>
  internal static HandleRef swigRelease(AlgoSubOrderTradeReport obj) {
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

  /// <summary>
  /// Covers wrappers that are never disposed; an owned report is still deleted here.
  /// </summary>
  ~AlgoSubOrderTradeReport() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after the delete avoids a second Dispose pass from the finalizer
  /// thread.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletion has two guards: a zero handle means the report is already disposed, and a false flag
  /// means it is not this wrapper's to delete. The lock keeps two threads from both seeing a live
  /// owned handle and deleting it twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_AlgoSubOrderTradeReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long orderId {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_orderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_orderId_get(swigCPtr);
      return ret;
    } 
  }

  public string exOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_exOrderId_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_exOrderId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The status travels as its int code; the cast back does not validate, so a code absent from
  /// OrdStatus yields an unnamed enum value.
  /// </summary>
  public OrdStatus orderStatus {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_orderStatus_set(swigCPtr, (int)value);
    } 
    get {
      OrdStatus ret = (OrdStatus)dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_orderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string symbol {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_symbol_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_symbol_get(swigCPtr);
      return ret;
    } 
  }

  public Market market {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_market_set(swigCPtr, (int)value);
    } 
    get {
      Market ret = (Market)dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_market_get(swigCPtr);
      return ret;
    } 
  }

  public Side side {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_side_set(swigCPtr, (int)value);
    } 
    get {
      Side ret = (Side)dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_side_get(swigCPtr);
      return ret;
    } 
  }

  public OpenClose openClose {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_openClose_set(swigCPtr, (int)value);
    } 
    get {
      OpenClose ret = (OpenClose)dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_openClose_get(swigCPtr);
      return ret;
    } 
  }

  public long orderQty {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_orderQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_orderQty_get(swigCPtr);
      return ret;
    } 
  }

  public OrdType orderType {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_orderType_set(swigCPtr, (int)value);
    } 
    get {
      OrdType ret = (OrdType)dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_orderType_get(swigCPtr);
      return ret;
    } 
  }

  public double price {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_price_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_price_get(swigCPtr);
      return ret;
    } 
  }

  public BusinessType businessType {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_businessType_set(swigCPtr, (int)value);
    } 
    get {
      BusinessType ret = (BusinessType)dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_businessType_get(swigCPtr);
      return ret;
    } 
  }

  public CreditPositionType creditPositionType {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_creditPositionType_set(swigCPtr, (int)value);
    } 
    get {
      CreditPositionType ret = (CreditPositionType)dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_creditPositionType_get(swigCPtr);
      return ret;
    } 
  }

  public OrderLotType orderLotType {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_orderLotType_set(swigCPtr, (int)value);
    } 
    get {
      OrderLotType ret = (OrderLotType)dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_orderLotType_get(swigCPtr);
      return ret;
    } 
  }

  public string securityAccount {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_securityAccount_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_securityAccount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Quantities are plain longs passed through as stored; the wrapper does not check that cumQty
  /// and leavesQty add up to orderQty or stay non-negative.
  /// </summary>
  public long cumQty {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_cumQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_cumQty_get(swigCPtr);
      return ret;
    } 
  }

  public long leavesQty {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_leavesQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_leavesQty_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Times are raw longs from the native report; this class applies no unit or conversion, so
  /// callers must read them as the native side defines them.
  /// </summary>
  public long orderTime {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_orderTime_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_orderTime_get(swigCPtr);
      return ret;
    } 
  }

  public long transactTime {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_transactTime_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_transactTime_get(swigCPtr);
      return ret;
    } 
  }

  public int rejectNo {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_rejectNo_set(swigCPtr, value);
    } 
    get {
      int ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_rejectNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Unlike every other property in this class, both accessors check the pending-exception slot
  /// right after the native call and throw what it holds. A failure the native call records
  /// therefore surfaces as a managed exception instead of passing silently, and the getter throws
  /// before returning any value.
  /// </summary>
  public string rejectText {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_rejectText_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_rejectText_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string tradeId {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_tradeId_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_tradeId_get(swigCPtr);
      return ret;
    } 
  }

  public long lastQty {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_lastQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_lastQty_get(swigCPtr);
      return ret;
    } 
  }

  public double lastPx {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_lastPx_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_lastPx_get(swigCPtr);
      return ret;
    } 
  }

  public double tradeAmt {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_tradeAmt_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_tradeAmt_get(swigCPtr);
      return ret;
    } 
  }

  public long tradeTime {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_tradeTime_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_tradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public long parentOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_parentOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_parentOrderId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Native setter for the exchange order id, alongside the exOrderId property setter; both go
  /// straight to native code and neither checks for a pending error.
  /// </summary>
  public void SetExOrderId(string _exOrderId) {
    dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_SetExOrderId(swigCPtr, _exOrderId);
  }

  public void SetSecurityAccount(string _securityAccount) {
    dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_SetSecurityAccount(swigCPtr, _securityAccount);
  }

  public void SetSymbol(string _symbol) {
    dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_SetSymbol(swigCPtr, _symbol);
  }

  public void SetTradeId(string _tradeId) {
    dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_SetTradeId(swigCPtr, _tradeId);
  }

  /// <summary>
  /// Text form built by the native report; Object.ToString is not overridden, so string
  /// interpolation of the wrapper does not use it.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.AlgoSubOrderTradeReport_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates and owns a fresh native report; all fields start with whatever the native constructor
  /// sets.
  /// </summary>
  public AlgoSubOrderTradeReport() : this(dalretix_csharpPINVOKE.new_AlgoSubOrderTradeReport(), true) {
  }

}

}
