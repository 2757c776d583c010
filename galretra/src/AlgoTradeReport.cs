/*
 * Wraps a native trade report for an algorithmic order. Beyond the order and fill fields it adds
 * basket identifiers and an execution id and type, and each field is a property that calls into
 * dalretix_csharpPINVOKE with the stored handle. The wrapper either creates and owns a native
 * report or adopts a pointer with a given ownership flag. Ownership decides whether Dispose or the
 * finalizer deletes the report, and swigRelease transfers it to the caller. Nothing is cached, so
 * each read reflects current native state.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {

public class AlgoTradeReport : IDisposable {
  /// <summary>
  /// Native pointer plus this wrapper as owner object, keeping the wrapper alive through each
  /// P/Invoke call; it becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only by the constructors and cleared by swigRelease or Dispose; while it is true, the
  /// native report is this wrapper's to delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal AlgoTradeReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero pointer, so native code receives an empty handle instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(AlgoTradeReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native report to the caller. Ownership is checked, then cleared so the following
  /// Dispose does not delete the report. The handle captured beforehand is returned even though
  /// Dispose zeroes the field. Non-owning wrappers throw, and null returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(AlgoTradeReport obj) {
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

  ~AlgoTradeReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock, so only one caller can observe the live owned handle and delete it; every
  /// later call finds a zero handle and returns.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_AlgoTradeReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoTradeReport_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoTradeReport_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long orderId {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_orderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoTradeReport_orderId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// clientBasketId and basketId are independent native fields; the wrapper keeps no link between
  /// them or to the order ids.
  /// </summary>
  public long clientBasketId {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_clientBasketId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoTradeReport_clientBasketId_get(swigCPtr);
      return ret;
    } 
  }

  public long basketId {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_basketId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoTradeReport_basketId_get(swigCPtr);
      return ret;
    } 
  }

  public long parentOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_parentOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoTradeReport_parentOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public string symbol {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_symbol_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoTradeReport_symbol_get(swigCPtr);
      return ret;
    } 
  }

  public Market market {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_market_set(swigCPtr, (int)value);
    } 
    get {
      Market ret = (Market)dalretix_csharpPINVOKE.AlgoTradeReport_market_get(swigCPtr);
      return ret;
    } 
  }

  public Side side {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_side_set(swigCPtr, (int)value);
    } 
    get {
      Side ret = (Side)dalretix_csharpPINVOKE.AlgoTradeReport_side_get(swigCPtr);
      return ret;
    } 
  }

  public OpenClose openClose {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_openClose_set(swigCPtr, (int)value);
    } 
    get {
      OpenClose ret = (OpenClose)dalretix_csharpPINVOKE.AlgoTradeReport_openClose_get(swigCPtr);
      return ret;
    } 
  }

  public BusinessType businessType {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_businessType_set(swigCPtr, (int)value);
    } 
    get {
      BusinessType ret = (BusinessType)dalretix_csharpPINVOKE.AlgoTradeReport_businessType_get(swigCPtr);
      return ret;
    } 
  }

  public long execId {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_execId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoTradeReport_execId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored as an int; the cast back to ExecType performs no range check.
  /// </summary>
  public ExecType execType {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_execType_set(swigCPtr, (int)value);
    } 
    get {
      ExecType ret = (ExecType)dalretix_csharpPINVOKE.AlgoTradeReport_execType_get(swigCPtr);
      return ret;
    } 
  }

  public OrdStatus orderStatus {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_orderStatus_set(swigCPtr, (int)value);
    } 
    get {
      OrdStatus ret = (OrdStatus)dalretix_csharpPINVOKE.AlgoTradeReport_orderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string tradeId {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_tradeId_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoTradeReport_tradeId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Fill figures pass through unchanged; lastQty, lastPx, leavesQty and cumQty are not
  /// cross-checked here.
  /// </summary>
  public long lastQty {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_lastQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoTradeReport_lastQty_get(swigCPtr);
      return ret;
    } 
  }

  public double lastPx {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_lastPx_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.AlgoTradeReport_lastPx_get(swigCPtr);
      return ret;
    } 
  }

  public long leavesQty {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_leavesQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoTradeReport_leavesQty_get(swigCPtr);
      return ret;
    } 
  }

  public long cumQty {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_cumQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoTradeReport_cumQty_get(swigCPtr);
      return ret;
    } 
  }

  public long tradeTime {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_tradeTime_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoTradeReport_tradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public long transactTime {
    set {
      dalretix_csharpPINVOKE.AlgoTradeReport_transactTime_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoTradeReport_transactTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Native setter for the symbol, separate from the symbol property but also calling straight into
  /// native code.
  /// </summary>
  public void SetSymbol(string _symbol) {
    dalretix_csharpPINVOKE.AlgoTradeReport_SetSymbol(swigCPtr, _symbol);
  }

  public void SetTradeId(string _tradeId) {
    dalretix_csharpPINVOKE.AlgoTradeReport_SetTradeId(swigCPtr, _tradeId);
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.AlgoTradeReport_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Allocates a native report and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public AlgoTradeReport() : this(dalretix_csharpPINVOKE.new_AlgoTradeReport(), true) {
  }

}

}
