/*
 * Wraps one native basket report leg: the identifiers, status, instrument, side, quantity, price
 * and account fields of a single order. Each property reads or writes the native object directly,
 * with enum-typed fields crossing as int, so nothing is cached in managed memory.
 * BasketReport.push_back receives a leg through getCPtr. Lifetime follows the other wrappers:
 * Dispose, the finalizer and swigRelease all end in Dispose(bool).
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class BasketReportLeg : IDisposable {
  /// <summary>
  /// HandleRef around the native leg pointer; it holds a zero handle once disposal has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native leg; it is false for wrappers created over memory
  /// owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal BasketReportLeg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BasketReportLeg obj) {
    // A null leg becomes a zero handle, which is what BasketReport.push_back forwards when it is
    // given null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(BasketReportLeg obj) {
    if (obj != null) {
      // There is nothing to hand over when the wrapper does not own the leg, so this throws
      // ApplicationException.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose so the leg is detached rather than deleted, and the
      // returned handle stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~BasketReportLeg() {
    // Reached only if Dispose was never called explicitly; even then, the leg is deleted only if
    // it is still owned.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes explicit disposal with the finalizer, and a zero handle means disposal
    // already ran.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_BasketReportLeg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.BasketReportLeg_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BasketReportLeg_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long orderId {
    set {
      dalretix_csharpPINVOKE.BasketReportLeg_orderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BasketReportLeg_orderId_get(swigCPtr);
      return ret;
    } 
  }

  public OrdStatus orderStatus {
    set {
      // OrdStatus is passed as int; a value read back is cast without validation, so an int
      // outside the enum's defined members still comes through, and the other enum fields behave
      // the same.
      dalretix_csharpPINVOKE.BasketReportLeg_orderStatus_set(swigCPtr, (int)value);
    } 
    get {
      OrdStatus ret = (OrdStatus)dalretix_csharpPINVOKE.BasketReportLeg_orderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string symbol {
    set {
      dalretix_csharpPINVOKE.BasketReportLeg_symbol_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.BasketReportLeg_symbol_get(swigCPtr);
      return ret;
    } 
  }

  public Market market {
    set {
      dalretix_csharpPINVOKE.BasketReportLeg_market_set(swigCPtr, (int)value);
    } 
    get {
      Market ret = (Market)dalretix_csharpPINVOKE.BasketReportLeg_market_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This is the order Side enum, a different type from the BankTransferSide used by
  /// BankTransferCashRequest.
  /// </summary>
  public Side side {
    set {
      dalretix_csharpPINVOKE.BasketReportLeg_side_set(swigCPtr, (int)value);
    } 
    get {
      Side ret = (Side)dalretix_csharpPINVOKE.BasketReportLeg_side_get(swigCPtr);
      return ret;
    } 
  }

  public OpenClose openClose {
    set {
      dalretix_csharpPINVOKE.BasketReportLeg_openClose_set(swigCPtr, (int)value);
    } 
    get {
      OpenClose ret = (OpenClose)dalretix_csharpPINVOKE.BasketReportLeg_openClose_get(swigCPtr);
      return ret;
    } 
  }

  public long orderQty {
    set {
      // The quantity is a 64-bit long passed through unchanged, with no range check on this side.
      dalretix_csharpPINVOKE.BasketReportLeg_orderQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BasketReportLeg_orderQty_get(swigCPtr);
      return ret;
    } 
  }

  public OrdType orderType {
    set {
      dalretix_csharpPINVOKE.BasketReportLeg_orderType_set(swigCPtr, (int)value);
    } 
    get {
      OrdType ret = (OrdType)dalretix_csharpPINVOKE.BasketReportLeg_orderType_get(swigCPtr);
      return ret;
    } 
  }

  public double price {
    set {
      dalretix_csharpPINVOKE.BasketReportLeg_price_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.BasketReportLeg_price_get(swigCPtr);
      return ret;
    } 
  }

  public BusinessType businessType {
    set {
      dalretix_csharpPINVOKE.BasketReportLeg_businessType_set(swigCPtr, (int)value);
    } 
    get {
      BusinessType ret = (BusinessType)dalretix_csharpPINVOKE.BasketReportLeg_businessType_get(swigCPtr);
      return ret;
    } 
  }

  public CreditPositionType creditPositionType {
    set {
      dalretix_csharpPINVOKE.BasketReportLeg_creditPositionType_set(swigCPtr, (int)value);
    } 
    get {
      CreditPositionType ret = (CreditPositionType)dalretix_csharpPINVOKE.BasketReportLeg_creditPositionType_get(swigCPtr);
      return ret;
    } 
  }

  public OrderLotType orderLotType {
    set {
      dalretix_csharpPINVOKE.BasketReportLeg_orderLotType_set(swigCPtr, (int)value);
    } 
    get {
      OrderLotType ret = (OrderLotType)dalretix_csharpPINVOKE.BasketReportLeg_orderLotType_get(swigCPtr);
      return ret;
    } 
  }

  public long counterAccount {
    set {
      dalretix_csharpPINVOKE.BasketReportLeg_counterAccount_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BasketReportLeg_counterAccount_get(swigCPtr);
      return ret;
    } 
  }

  public long contractId {
    set {
      dalretix_csharpPINVOKE.BasketReportLeg_contractId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BasketReportLeg_contractId_get(swigCPtr);
      return ret;
    } 
  }

  public bool isCovered {
    set {
      dalretix_csharpPINVOKE.BasketReportLeg_isCovered_set(swigCPtr, value);
    } 
    get {
      bool ret = dalretix_csharpPINVOKE.BasketReportLeg_isCovered_get(swigCPtr);
      return ret;
    } 
  }

  public string securityAccount {
    set {
      dalretix_csharpPINVOKE.BasketReportLeg_securityAccount_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.BasketReportLeg_securityAccount_get(swigCPtr);
      return ret;
    } 
  }

  public long orderTime {
    set {
      dalretix_csharpPINVOKE.BasketReportLeg_orderTime_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BasketReportLeg_orderTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Sets the symbol through a native method separate from the symbol property setter; both act on
  /// the handle held here.
  /// </summary>
  public void SetSymbol(string _symbol) {
    dalretix_csharpPINVOKE.BasketReportLeg_SetSymbol(swigCPtr, _symbol);
  }

  public void SetSecurityAccount(string _securityAccount) {
    dalretix_csharpPINVOKE.BasketReportLeg_SetSecurityAccount(swigCPtr, _securityAccount);
  }

  /// <summary>
  /// Returns the native object's own text form; this method does not override ToString.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.BasketReportLeg_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Allocates a new native leg owned by this wrapper, so it is deleted on Dispose or finalization.
  /// </summary>
  public BasketReportLeg() : this(dalretix_csharpPINVOKE.new_BasketReportLeg(), true) {
  }

}

}
