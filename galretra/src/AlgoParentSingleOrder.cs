/*
 * Wraps a native single-symbol algorithmic parent order in a managed object. Each field is read
 * and written through static calls on dalretix_csharpPINVOKE that pass the stored native handle. A
 * wrapper either allocates a fresh native object, which it then owns, or adopts an existing
 * pointer with an ownership flag chosen by the caller. That flag decides whether Dispose or the
 * finalizer deletes the native object, and swigRelease hands the duty to delete it to the caller.
 * Properties hold no managed copy of any value, so every read reflects current native state.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {

public class AlgoParentSingleOrder : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a P/Invoke call that receives it is still running. It becomes a zero handle once
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; it is cleared before deletion or
  /// hand-off so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false, disposing this wrapper leaves the
  /// native object alive.
  /// </summary>
  internal AlgoParentSingleOrder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle to pass; a null wrapper maps to a zero pointer instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(AlgoParentSingleOrder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. With pointer P and ownership true, P is captured first, the
  /// flag is cleared so Dispose skips the delete, Dispose zeroes this wrapper's handle, and P is
  /// returned for the caller to manage. A wrapper that does not own its memory throws, and null
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(AlgoParentSingleOrder obj) {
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
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it still deletes
  /// an owned native object.
  /// </summary>
  ~AlgoParentSingleOrder() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes concurrent calls take turns, and the zeroed handle turns every later call,
  /// including a finalizer pass, into a no-op. A non-owning wrapper only forgets its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_AlgoParentSingleOrder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native order and owns it, so it is deleted on Dispose or finalization.
  /// </summary>
  public AlgoParentSingleOrder() : this(dalretix_csharpPINVOKE.new_AlgoParentSingleOrder(), true) {
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.AlgoParentSingleOrder_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoParentSingleOrder_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoParentSingleOrder_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoParentSingleOrder_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public string symbol {
    set {
      dalretix_csharpPINVOKE.AlgoParentSingleOrder_symbol_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoParentSingleOrder_symbol_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Enums cross the boundary as int; the getter's cast accepts any int, so an unknown native code
  /// comes back as an undefined enum value rather than an error.
  /// </summary>
  public Market market {
    set {
      dalretix_csharpPINVOKE.AlgoParentSingleOrder_market_set(swigCPtr, (int)value);
    } 
    get {
      Market ret = (Market)dalretix_csharpPINVOKE.AlgoParentSingleOrder_market_get(swigCPtr);
      return ret;
    } 
  }

  public Side side {
    set {
      dalretix_csharpPINVOKE.AlgoParentSingleOrder_side_set(swigCPtr, (int)value);
    } 
    get {
      Side ret = (Side)dalretix_csharpPINVOKE.AlgoParentSingleOrder_side_get(swigCPtr);
      return ret;
    } 
  }

  public OpenClose openClose {
    set {
      dalretix_csharpPINVOKE.AlgoParentSingleOrder_openClose_set(swigCPtr, (int)value);
    } 
    get {
      OpenClose ret = (OpenClose)dalretix_csharpPINVOKE.AlgoParentSingleOrder_openClose_get(swigCPtr);
      return ret;
    } 
  }

  public long orderQty {
    set {
      dalretix_csharpPINVOKE.AlgoParentSingleOrder_orderQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoParentSingleOrder_orderQty_get(swigCPtr);
      return ret;
    } 
  }

  public OrdType orderType {
    set {
      dalretix_csharpPINVOKE.AlgoParentSingleOrder_orderType_set(swigCPtr, (int)value);
    } 
    get {
      OrdType ret = (OrdType)dalretix_csharpPINVOKE.AlgoParentSingleOrder_orderType_get(swigCPtr);
      return ret;
    } 
  }

  public double price {
    set {
      dalretix_csharpPINVOKE.AlgoParentSingleOrder_price_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.AlgoParentSingleOrder_price_get(swigCPtr);
      return ret;
    } 
  }

  public BusinessType businessType {
    set {
      dalretix_csharpPINVOKE.AlgoParentSingleOrder_businessType_set(swigCPtr, (int)value);
    } 
    get {
      BusinessType ret = (BusinessType)dalretix_csharpPINVOKE.AlgoParentSingleOrder_businessType_get(swigCPtr);
      return ret;
    } 
  }

  public CreditPositionType creditPositionType {
    set {
      dalretix_csharpPINVOKE.AlgoParentSingleOrder_creditPositionType_set(swigCPtr, (int)value);
    } 
    get {
      CreditPositionType ret = (CreditPositionType)dalretix_csharpPINVOKE.AlgoParentSingleOrder_creditPositionType_get(swigCPtr);
      return ret;
    } 
  }

  public OrderLotType orderLotType {
    set {
      dalretix_csharpPINVOKE.AlgoParentSingleOrder_orderLotType_set(swigCPtr, (int)value);
    } 
    get {
      OrderLotType ret = (OrderLotType)dalretix_csharpPINVOKE.AlgoParentSingleOrder_orderLotType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes the parameter's handle, or a zero pointer for null. The getter returns null
  /// when the native side holds no pointer. Otherwise it builds a new non-owning wrapper on every
  /// read, so disposing that wrapper never frees the native parameters.
  /// </summary>
  public AlgoParameter algoParams {
    set {
      dalretix_csharpPINVOKE.AlgoParentSingleOrder_algoParams_set(swigCPtr, AlgoParameter.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.AlgoParentSingleOrder_algoParams_get(swigCPtr);
      AlgoParameter ret = (cPtr == IntPtr.Zero) ? null : new AlgoParameter(cPtr, false);
      return ret;
    } 
  }

  public string securityAccount {
    set {
      dalretix_csharpPINVOKE.AlgoParentSingleOrder_securityAccount_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoParentSingleOrder_securityAccount_get(swigCPtr);
      return ret;
    } 
  }

  public void SetSymbol(string _symbol) {
    dalretix_csharpPINVOKE.AlgoParentSingleOrder_SetSymbol(swigCPtr, _symbol);
  }

  public void SetSecurityAccount(string _securityAccount) {
    dalretix_csharpPINVOKE.AlgoParentSingleOrder_SetSecurityAccount(swigCPtr, _securityAccount);
  }

  /// <summary>
  /// Returns the text the native object produces for itself; it is separate from Object.ToString,
  /// which this class does not override.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.AlgoParentSingleOrder_tostring(swigCPtr);
    return ret;
  }

}

}
