/*
 * Exposes one native basket order leg to C#: every property reads or writes the native field
 * through its own native call, and nothing is cached on the managed side. Enum properties cross as
 * int in both directions. An ownership flag decides whether Dispose or the finalizer deletes the
 * native object: wrappers from the parameterless constructor own it, while NBLVector's indexer
 * hands out non-owning ones. swigRelease passes ownership to native code, and getCPtr supplies the
 * handle that NBLVector's Add, Insert and setitem send across.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class NewBasketLeg : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn is true for getitemcopy results and false for getitem results in NBLVector.
  /// </summary>
  internal NewBasketLeg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which NBLVector.Add passes to native code unchanged.
  /// </summary>
  internal static HandleRef getCPtr(NewBasketLeg obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless owned; clears the flag before Dispose so the native object survives, then
  /// returns its pointer.
  /// </summary>
  internal static HandleRef swigRelease(NewBasketLeg obj) {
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
  /// Runs only when Dispose was not called; Dispose suppresses finalization.
  /// </summary>
  ~NewBasketLeg() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so the finalizer and Dispose cannot both delete; the zeroed handle makes repeat calls
  /// no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_NewBasketLeg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native leg owned by this wrapper.
  /// </summary>
  public NewBasketLeg() : this(dalretix_csharpPINVOKE.new_NewBasketLeg(), true) {
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.NewBasketLeg_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.NewBasketLeg_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Strings are marshalled on each get and set; the getter returns a fresh managed string every
  /// time.
  /// </summary>
  public string symbol {
    set {
      dalretix_csharpPINVOKE.NewBasketLeg_symbol_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.NewBasketLeg_symbol_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The int conversion does not validate: a native value with no matching member comes back as an
  /// unnamed Market value instead of throwing.
  /// </summary>
  public Market market {
    set {
      dalretix_csharpPINVOKE.NewBasketLeg_market_set(swigCPtr, (int)value);
    } 
    get {
      Market ret = (Market)dalretix_csharpPINVOKE.NewBasketLeg_market_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same int round trip as market, so unknown native values are not rejected.
  /// </summary>
  public Side side {
    set {
      dalretix_csharpPINVOKE.NewBasketLeg_side_set(swigCPtr, (int)value);
    } 
    get {
      Side ret = (Side)dalretix_csharpPINVOKE.NewBasketLeg_side_get(swigCPtr);
      return ret;
    } 
  }

  public OpenClose openClose {
    set {
      dalretix_csharpPINVOKE.NewBasketLeg_openClose_set(swigCPtr, (int)value);
    } 
    get {
      OpenClose ret = (OpenClose)dalretix_csharpPINVOKE.NewBasketLeg_openClose_get(swigCPtr);
      return ret;
    } 
  }

  public long orderQty {
    set {
      dalretix_csharpPINVOKE.NewBasketLeg_orderQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.NewBasketLeg_orderQty_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Cast through int like the other enum fields; no range check on either side.
  /// </summary>
  public OrdType orderType {
    set {
      dalretix_csharpPINVOKE.NewBasketLeg_orderType_set(swigCPtr, (int)value);
    } 
    get {
      OrdType ret = (OrdType)dalretix_csharpPINVOKE.NewBasketLeg_orderType_get(swigCPtr);
      return ret;
    } 
  }

  public double price {
    set {
      dalretix_csharpPINVOKE.NewBasketLeg_price_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.NewBasketLeg_price_get(swigCPtr);
      return ret;
    } 
  }

  public BusinessType businessType {
    set {
      dalretix_csharpPINVOKE.NewBasketLeg_businessType_set(swigCPtr, (int)value);
    } 
    get {
      BusinessType ret = (BusinessType)dalretix_csharpPINVOKE.NewBasketLeg_businessType_get(swigCPtr);
      return ret;
    } 
  }

  public CreditPositionType creditPositionType {
    set {
      dalretix_csharpPINVOKE.NewBasketLeg_creditPositionType_set(swigCPtr, (int)value);
    } 
    get {
      CreditPositionType ret = (CreditPositionType)dalretix_csharpPINVOKE.NewBasketLeg_creditPositionType_get(swigCPtr);
      return ret;
    } 
  }

  public OrderLotType orderLotType {
    set {
      dalretix_csharpPINVOKE.NewBasketLeg_orderLotType_set(swigCPtr, (int)value);
    } 
    get {
      OrderLotType ret = (OrderLotType)dalretix_csharpPINVOKE.NewBasketLeg_orderLotType_get(swigCPtr);
      return ret;
    } 
  }

  public long counterAccount {
    set {
      dalretix_csharpPINVOKE.NewBasketLeg_counterAccount_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.NewBasketLeg_counterAccount_get(swigCPtr);
      return ret;
    } 
  }

  public long contractId {
    set {
      dalretix_csharpPINVOKE.NewBasketLeg_contractId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.NewBasketLeg_contractId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Bool marshalled straight to the native field.
  /// </summary>
  public bool isCovered {
    set {
      dalretix_csharpPINVOKE.NewBasketLeg_isCovered_set(swigCPtr, value);
    } 
    get {
      bool ret = dalretix_csharpPINVOKE.NewBasketLeg_isCovered_get(swigCPtr);
      return ret;
    } 
  }

  public string securityAccount {
    set {
      dalretix_csharpPINVOKE.NewBasketLeg_securityAccount_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.NewBasketLeg_securityAccount_get(swigCPtr);
      return ret;
    } 
  }

  public double stopPx {
    set {
      dalretix_csharpPINVOKE.NewBasketLeg_stopPx_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.NewBasketLeg_stopPx_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned on both sides, so values above int.MaxValue are kept.
  /// </summary>
  public uint channelId {
    set {
      dalretix_csharpPINVOKE.NewBasketLeg_channelId_set(swigCPtr, value);
    } 
    get {
      uint ret = dalretix_csharpPINVOKE.NewBasketLeg_channelId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A separate native entry point from the symbol setter; both take the managed string.
  /// </summary>
  public void SetSymbol(string _symbol) {
    dalretix_csharpPINVOKE.NewBasketLeg_SetSymbol(swigCPtr, _symbol);
  }

  public void SetSecurityAccount(string _securityAccount) {
    dalretix_csharpPINVOKE.NewBasketLeg_SetSecurityAccount(swigCPtr, _securityAccount);
  }

  /// <summary>
  /// Text is produced by native code.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.NewBasketLeg_tostring(swigCPtr);
    return ret;
  }

}

}
