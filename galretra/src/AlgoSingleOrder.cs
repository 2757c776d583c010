/*
 * Wraps one native order record in a managed object, so every property reads or writes native
 * memory through a dalretix_csharpPINVOKE call with the held pointer rather than storing values in
 * C# fields. The public constructor creates a new native instance and owns it, while the internal
 * constructor wraps an existing pointer with whatever ownership the caller gives. Dispose or the
 * finalizer deletes the native instance only when it is owned, then zeroes the pointer, so later
 * calls pass a zero handle. Enum properties cross the boundary as int casts.
 */
namespace galretra {
using System;
using System.Runtime.InteropServices;

public class AlgoSingleOrder : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during a native call, so the finalizer cannot free the
  /// pointer while that call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native instance; false for non-owning views handed out
  /// by another object.
  /// </summary>
  protected bool swigCMemOwn;

  internal AlgoSingleOrder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so callers can pass null into native calls without
  /// checking first.
  /// </summary>
  internal static HandleRef getCPtr(AlgoSingleOrder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared before Dispose so the native instance
  /// survives, and its pointer is returned while this wrapper is left detached. Throws if this
  /// wrapper never owned the memory.
  /// </summary>
  internal static HandleRef swigRelease(AlgoSingleOrder obj) {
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
  /// The finalizer passes false, but Dispose(bool) does not branch on that flag, so both paths run
  /// the same release steps.
  /// </summary>
  ~AlgoSingleOrder() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit release, finalization would only repeat a no-op, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls so the native delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so any second call finds nothing left to free.
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_AlgoSingleOrder(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so every later Dispose skips the
        // whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.AlgoSingleOrder_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoSingleOrder_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoSingleOrder_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoSingleOrder_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long orderId {
    set {
      dalretix_csharpPINVOKE.AlgoSingleOrder_orderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoSingleOrder_orderId_get(swigCPtr);
      return ret;
    } 
  }

  public Market market {
    set {
      // The enum travels as its underlying int. The getter casts the result without a range check,
      // so a native value with no named member comes back as an unnamed enum value.
      dalretix_csharpPINVOKE.AlgoSingleOrder_market_set(swigCPtr, (int)value);
    } 
    get {
      Market ret = (Market)dalretix_csharpPINVOKE.AlgoSingleOrder_market_get(swigCPtr);
      return ret;
    } 
  }

  public string symbol {
    set {
      dalretix_csharpPINVOKE.AlgoSingleOrder_symbol_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoSingleOrder_symbol_get(swigCPtr);
      return ret;
    } 
  }

  public Side side {
    set {
      dalretix_csharpPINVOKE.AlgoSingleOrder_side_set(swigCPtr, (int)value);
    } 
    get {
      Side ret = (Side)dalretix_csharpPINVOKE.AlgoSingleOrder_side_get(swigCPtr);
      return ret;
    } 
  }

  public OpenClose openClose {
    set {
      dalretix_csharpPINVOKE.AlgoSingleOrder_openClose_set(swigCPtr, (int)value);
    } 
    get {
      OpenClose ret = (OpenClose)dalretix_csharpPINVOKE.AlgoSingleOrder_openClose_get(swigCPtr);
      return ret;
    } 
  }

  public long orderQty {
    set {
      dalretix_csharpPINVOKE.AlgoSingleOrder_orderQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoSingleOrder_orderQty_get(swigCPtr);
      return ret;
    } 
  }

  public OrdType orderType {
    set {
      dalretix_csharpPINVOKE.AlgoSingleOrder_orderType_set(swigCPtr, (int)value);
    } 
    get {
      OrdType ret = (OrdType)dalretix_csharpPINVOKE.AlgoSingleOrder_orderType_get(swigCPtr);
      return ret;
    } 
  }

  public double price {
    set {
      dalretix_csharpPINVOKE.AlgoSingleOrder_price_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.AlgoSingleOrder_price_get(swigCPtr);
      return ret;
    } 
  }

  public BusinessType businessType {
    set {
      dalretix_csharpPINVOKE.AlgoSingleOrder_businessType_set(swigCPtr, (int)value);
    } 
    get {
      BusinessType ret = (BusinessType)dalretix_csharpPINVOKE.AlgoSingleOrder_businessType_get(swigCPtr);
      return ret;
    } 
  }

  public CreditPositionType creditPositionType {
    set {
      dalretix_csharpPINVOKE.AlgoSingleOrder_creditPositionType_set(swigCPtr, (int)value);
    } 
    get {
      CreditPositionType ret = (CreditPositionType)dalretix_csharpPINVOKE.AlgoSingleOrder_creditPositionType_get(swigCPtr);
      return ret;
    } 
  }

  public OrderLotType orderLotType {
    set {
      dalretix_csharpPINVOKE.AlgoSingleOrder_orderLotType_set(swigCPtr, (int)value);
    } 
    get {
      OrderLotType ret = (OrderLotType)dalretix_csharpPINVOKE.AlgoSingleOrder_orderLotType_get(swigCPtr);
      return ret;
    } 
  }

  public AlgoParameter algoParams {
    set {
      // Passes the argument's pointer, with null becoming a zero handle through getCPtr; the
      // argument keeps its own ownership flag.
      dalretix_csharpPINVOKE.AlgoSingleOrder_algoParams_set(swigCPtr, AlgoParameter.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.AlgoSingleOrder_algoParams_get(swigCPtr);
      // The returned wrapper is built with ownership false, so disposing it never deletes the
      // native parameters this order refers to.
      AlgoParameter ret = (cPtr == IntPtr.Zero) ? null : new AlgoParameter(cPtr, false);
      return ret;
    } 
  }

  public string securityAccount {
    set {
      dalretix_csharpPINVOKE.AlgoSingleOrder_securityAccount_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoSingleOrder_securityAccount_get(swigCPtr);
      return ret;
    } 
  }

  public void SetSymbol(string _symbol) {
    dalretix_csharpPINVOKE.AlgoSingleOrder_SetSymbol(swigCPtr, _symbol);
  }

  public void SetSecurityAccount(string _securityAccount) {
    dalretix_csharpPINVOKE.AlgoSingleOrder_SetSecurityAccount(swigCPtr, _securityAccount);
  }

  /// <summary>
  /// Lowercase, so it is not an override of ToString; string interpolation and Console output will
  /// not call it.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.AlgoSingleOrder_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates a fresh native instance and marks it owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public AlgoSingleOrder() : this(dalretix_csharpPINVOKE.new_AlgoSingleOrder(), true) {
  }

}

}
