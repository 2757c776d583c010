/*
 * Wraps a native trade report: account, order and basket identifiers, symbol and trade id, market,
 * side and other enumerated fields, fill quantities and prices, and several timestamps. Every
 * property getter and setter is a direct native call on the held handle, so nothing is cached and
 * a value that was set is read back from the native object. Enumerated fields cross the boundary
 * as int and are cast to and from the managed enum types. The public constructor creates and owns
 * a native object, and Dispose(bool) deletes it only when owned.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class TradeReport : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; the public constructor passes true, so reports made from
  /// .NET delete their native object on Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal TradeReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TradeReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfer of ownership: an owned report with handle H comes out with swigCMemOwn false and a
  /// zero handle, and H is returned for the new owner; a borrowed report throws instead.
  /// </summary>
  internal static HandleRef swigRelease(TradeReport obj) {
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
  /// Runs only if Dispose was not called, since Dispose suppresses finalization; the body of
  /// Dispose(bool) does the same work for either argument.
  /// </summary>
  ~TradeReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The handle is zeroed whether or not the object was owned, so later property calls on a
  /// borrowed wrapper pass the zero handle while the native report it pointed to stays alive.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_TradeReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.TradeReport_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.TradeReport_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.TradeReport_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.TradeReport_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long orderId {
    set {
      dalretix_csharpPINVOKE.TradeReport_orderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.TradeReport_orderId_get(swigCPtr);
      return ret;
    } 
  }

  public long clientBasketId {
    set {
      dalretix_csharpPINVOKE.TradeReport_clientBasketId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.TradeReport_clientBasketId_get(swigCPtr);
      return ret;
    } 
  }

  public long basketId {
    set {
      dalretix_csharpPINVOKE.TradeReport_basketId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.TradeReport_basketId_get(swigCPtr);
      return ret;
    } 
  }

  public string symbol {
    set {
      dalretix_csharpPINVOKE.TradeReport_symbol_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.TradeReport_symbol_get(swigCPtr);
      return ret;
    } 
  }

  public Market market {
    set {
      // The enum is cast to int for the native call, with no range check here.
      dalretix_csharpPINVOKE.TradeReport_market_set(swigCPtr, (int)value);
    } 
    get {
      // A cast from int never fails in C#, so a native value matching no Market member comes back
      // as an unnamed Market value.
      Market ret = (Market)dalretix_csharpPINVOKE.TradeReport_market_get(swigCPtr);
      return ret;
    } 
  }

  public Side side {
    set {
      dalretix_csharpPINVOKE.TradeReport_side_set(swigCPtr, (int)value);
    } 
    get {
      Side ret = (Side)dalretix_csharpPINVOKE.TradeReport_side_get(swigCPtr);
      return ret;
    } 
  }

  public OpenClose openClose {
    set {
      dalretix_csharpPINVOKE.TradeReport_openClose_set(swigCPtr, (int)value);
    } 
    get {
      OpenClose ret = (OpenClose)dalretix_csharpPINVOKE.TradeReport_openClose_get(swigCPtr);
      return ret;
    } 
  }

  public BusinessType businessType {
    set {
      dalretix_csharpPINVOKE.TradeReport_businessType_set(swigCPtr, (int)value);
    } 
    get {
      BusinessType ret = (BusinessType)dalretix_csharpPINVOKE.TradeReport_businessType_get(swigCPtr);
      return ret;
    } 
  }

  public OrdStatus orderStatus {
    set {
      dalretix_csharpPINVOKE.TradeReport_orderStatus_set(swigCPtr, (int)value);
    } 
    get {
      OrdStatus ret = (OrdStatus)dalretix_csharpPINVOKE.TradeReport_orderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string tradeId {
    set {
      dalretix_csharpPINVOKE.TradeReport_tradeId_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.TradeReport_tradeId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// lastQty, leavesQty and cumQty are separate native fields; the wrapper derives none of them
  /// from the others.
  /// </summary>
  public long lastQty {
    set {
      dalretix_csharpPINVOKE.TradeReport_lastQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.TradeReport_lastQty_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Price and amount fields cross as double, so they carry binary floating-point rounding, for
  /// example 0.1 is not held exactly.
  /// </summary>
  public double lastPx {
    set {
      dalretix_csharpPINVOKE.TradeReport_lastPx_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.TradeReport_lastPx_get(swigCPtr);
      return ret;
    } 
  }

  public long leavesQty {
    set {
      dalretix_csharpPINVOKE.TradeReport_leavesQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.TradeReport_leavesQty_get(swigCPtr);
      return ret;
    } 
  }

  public long cumQty {
    set {
      dalretix_csharpPINVOKE.TradeReport_cumQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.TradeReport_cumQty_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Times and the trading day are plain 64-bit integers, passed through with no conversion by the
  /// wrapper.
  /// </summary>
  public long tradeTime {
    set {
      dalretix_csharpPINVOKE.TradeReport_tradeTime_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.TradeReport_tradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public long transactTime {
    set {
      dalretix_csharpPINVOKE.TradeReport_transactTime_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.TradeReport_transactTime_get(swigCPtr);
      return ret;
    } 
  }

  public long tradingDay {
    set {
      dalretix_csharpPINVOKE.TradeReport_tradingDay_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.TradeReport_tradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public double tradeAmt {
    set {
      dalretix_csharpPINVOKE.TradeReport_tradeAmt_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.TradeReport_tradeAmt_get(swigCPtr);
      return ret;
    } 
  }

  public long strategyId {
    set {
      dalretix_csharpPINVOKE.TradeReport_strategyId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.TradeReport_strategyId_get(swigCPtr);
      return ret;
    } 
  }

  public StrategyType strategyType {
    set {
      dalretix_csharpPINVOKE.TradeReport_strategyType_set(swigCPtr, (int)value);
    } 
    get {
      StrategyType ret = (StrategyType)dalretix_csharpPINVOKE.TradeReport_strategyType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Sits alongside the symbol property setter; both forward a .NET string to the native object,
  /// each through its own native entry point.
  /// </summary>
  public void SetSymbol(string _symbol) {
    dalretix_csharpPINVOKE.TradeReport_SetSymbol(swigCPtr, _symbol);
  }

  public void SetTradeId(string _tradeId) {
    dalretix_csharpPINVOKE.TradeReport_SetTradeId(swigCPtr, _tradeId);
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.TradeReport_tostring(swigCPtr);
    return ret;
  }

  public TradeReport() : this(dalretix_csharpPINVOKE.new_TradeReport(), true) {
  }

}

}
