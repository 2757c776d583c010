/*
 * Wraps three native objects as .NET classes: an order leg, an order report and an algorithm
 * parameter set. Each class holds a pointer to native memory and sends every field read and write
 * through the dalretix_csharpPINVOKE platform-invoke layer. Each wrapper keeps a HandleRef to its
 * native object and a flag saying whether it owns that memory. The public constructors allocate
 * and own, while the internal constructor can wrap a pointer without owning it. Dispose or the
 * finalizer frees owned memory once and zeroes the handle. swigRelease hands ownership to a
 * caller, and AlgoOrderReport exposes its nested parameter set as a non-owning AlgoParameter view.
 */
namespace galretra {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// No field value is cached on the managed side, so two reads of the same property are two native
/// calls, and a write is visible at once to any other wrapper around the same pointer.
/// </summary>
public class AlgoOrderLeg : IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper, so the wrapper stays reachable for the length of
  /// each native call that receives it; the handle becomes zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; it is cleared before deletion or
  /// release, so the object is never freed twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used by the public constructor with cMemoryOwn true, and usable elsewhere with false to borrow
  /// a pointer whose lifetime belongs to another object.
  /// </summary>
  internal AlgoOrderLeg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls a handle for an argument that may be null: a null wrapper maps to a zero
  /// pointer instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(AlgoOrderLeg obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller, which then becomes responsible for
  /// freeing it; a null wrapper yields a zero handle and no exception.
  /// </summary>
  internal static HandleRef swigRelease(AlgoOrderLeg obj) {
    if (obj != null) {
      // A borrowed wrapper cannot give away memory it does not own, so release fails loudly
      // instead of handing out a pointer someone else will free.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose detach the handle without deleting the
      // native object, so the returned pointer stays valid.
      obj.swigCMemOwn = false;
      // After this the wrapper holds a zero handle, so the caller must use the returned HandleRef,
      // not this object.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, so owned native memory is still freed when the wrapper
  /// is collected.
  /// </summary>
  ~AlgoOrderLeg() {
    Dispose(false);
  }

  /// <summary>
  /// The finalizer is suppressed because the native object has already been freed or detached here.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Safe to call repeatedly: once the handle is zero the body does nothing. The disposing argument
  /// does not change what happens.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and a concurrent release from both passing the ownership
    // check and deleting the same object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // For a borrowed wrapper only the handle is dropped; the native object stays alive for its
        // real owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_AlgoOrderLeg(swigCPtr);
        }
        // Any later property call on this wrapper passes this zero handle to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property follows this shape: the setter writes straight into the native field and the
  /// getter reads it back, so values live only in native memory.
  /// </summary>
  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoOrderLeg_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoOrderLeg_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long orderId {
    set {
      dalretix_csharpPINVOKE.AlgoOrderLeg_orderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoOrderLeg_orderId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Enum fields cross the boundary as int; the getter casts back without checking, so a native
  /// value with no named member still comes back as an enum value and no exception is thrown.
  /// </summary>
  public Market market {
    set {
      dalretix_csharpPINVOKE.AlgoOrderLeg_market_set(swigCPtr, (int)value);
    } 
    get {
      Market ret = (Market)dalretix_csharpPINVOKE.AlgoOrderLeg_market_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Strings are marshalled on each access; the getter returns a fresh managed string, so changing
  /// it does not touch the native field.
  /// </summary>
  public string symbol {
    set {
      dalretix_csharpPINVOKE.AlgoOrderLeg_symbol_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoOrderLeg_symbol_get(swigCPtr);
      return ret;
    } 
  }

  public Side side {
    set {
      dalretix_csharpPINVOKE.AlgoOrderLeg_side_set(swigCPtr, (int)value);
    } 
    get {
      Side ret = (Side)dalretix_csharpPINVOKE.AlgoOrderLeg_side_get(swigCPtr);
      return ret;
    } 
  }

  public OpenClose openClose {
    set {
      dalretix_csharpPINVOKE.AlgoOrderLeg_openClose_set(swigCPtr, (int)value);
    } 
    get {
      OpenClose ret = (OpenClose)dalretix_csharpPINVOKE.AlgoOrderLeg_openClose_get(swigCPtr);
      return ret;
    } 
  }

  public long orderQty {
    set {
      dalretix_csharpPINVOKE.AlgoOrderLeg_orderQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoOrderLeg_orderQty_get(swigCPtr);
      return ret;
    } 
  }

  public OrdType orderType {
    set {
      dalretix_csharpPINVOKE.AlgoOrderLeg_orderType_set(swigCPtr, (int)value);
    } 
    get {
      OrdType ret = (OrdType)dalretix_csharpPINVOKE.AlgoOrderLeg_orderType_get(swigCPtr);
      return ret;
    } 
  }

  public double price {
    set {
      dalretix_csharpPINVOKE.AlgoOrderLeg_price_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.AlgoOrderLeg_price_get(swigCPtr);
      return ret;
    } 
  }

  public BusinessType businessType {
    set {
      dalretix_csharpPINVOKE.AlgoOrderLeg_businessType_set(swigCPtr, (int)value);
    } 
    get {
      BusinessType ret = (BusinessType)dalretix_csharpPINVOKE.AlgoOrderLeg_businessType_get(swigCPtr);
      return ret;
    } 
  }

  public CreditPositionType creditPositionType {
    set {
      dalretix_csharpPINVOKE.AlgoOrderLeg_creditPositionType_set(swigCPtr, (int)value);
    } 
    get {
      CreditPositionType ret = (CreditPositionType)dalretix_csharpPINVOKE.AlgoOrderLeg_creditPositionType_get(swigCPtr);
      return ret;
    } 
  }

  public OrderLotType orderLotType {
    set {
      dalretix_csharpPINVOKE.AlgoOrderLeg_orderLotType_set(swigCPtr, (int)value);
    } 
    get {
      OrderLotType ret = (OrderLotType)dalretix_csharpPINVOKE.AlgoOrderLeg_orderLotType_get(swigCPtr);
      return ret;
    } 
  }

  public string securityAccount {
    set {
      dalretix_csharpPINVOKE.AlgoOrderLeg_securityAccount_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoOrderLeg_securityAccount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Writes the symbol through a separate native method rather than the property setter.
  /// </summary>
  public void SetSymbol(string _symbol) {
    dalretix_csharpPINVOKE.AlgoOrderLeg_SetSymbol(swigCPtr, _symbol);
  }

  public void SetSecurityAccount(string _securityAccount) {
    dalretix_csharpPINVOKE.AlgoOrderLeg_SetSecurityAccount(swigCPtr, _securityAccount);
  }

  /// <summary>
  /// The text is built on the native side from the current field values; it does not override
  /// Object.ToString.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.AlgoOrderLeg_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Allocates a fresh native object and takes ownership of it, so Dispose or the finalizer will
  /// delete it.
  /// </summary>
  public AlgoOrderLeg() : this(dalretix_csharpPINVOKE.new_AlgoOrderLeg(), true) {
  }

}

}
namespace galretra {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Follows the same ownership and disposal rules as AlgoOrderLeg and adds report-only fields such
/// as exchangeOrderId, execId, cumQty, leavesQty, the two times and rejectText.
/// </summary>
public class AlgoOrderReport : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AlgoOrderReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AlgoOrderReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same hand-over as AlgoOrderLeg.swigRelease: it throws for a borrowed wrapper, and a null
  /// argument returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(AlgoOrderReport obj) {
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

  ~AlgoOrderReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native report only when owned, and every AlgoParameter view taken from algoParams
  /// points into that report's memory.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_AlgoOrderReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoOrderReport_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoOrderReport_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long orderId {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_orderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoOrderReport_orderId_get(swigCPtr);
      return ret;
    } 
  }

  public string exchangeOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_exchangeOrderId_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoOrderReport_exchangeOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long clientBasketId {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_clientBasketId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoOrderReport_clientBasketId_get(swigCPtr);
      return ret;
    } 
  }

  public long basketId {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_basketId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoOrderReport_basketId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Status and execution type are separate enum fields; each is read and written on its own, with
  /// no link kept between them on the managed side.
  /// </summary>
  public OrdStatus orderStatus {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_orderStatus_set(swigCPtr, (int)value);
    } 
    get {
      OrdStatus ret = (OrdStatus)dalretix_csharpPINVOKE.AlgoOrderReport_orderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public long execId {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_execId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoOrderReport_execId_get(swigCPtr);
      return ret;
    } 
  }

  public ExecType execType {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_execType_set(swigCPtr, (int)value);
    } 
    get {
      ExecType ret = (ExecType)dalretix_csharpPINVOKE.AlgoOrderReport_execType_get(swigCPtr);
      return ret;
    } 
  }

  public string symbol {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_symbol_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoOrderReport_symbol_get(swigCPtr);
      return ret;
    } 
  }

  public Market market {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_market_set(swigCPtr, (int)value);
    } 
    get {
      Market ret = (Market)dalretix_csharpPINVOKE.AlgoOrderReport_market_get(swigCPtr);
      return ret;
    } 
  }

  public Side side {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_side_set(swigCPtr, (int)value);
    } 
    get {
      Side ret = (Side)dalretix_csharpPINVOKE.AlgoOrderReport_side_get(swigCPtr);
      return ret;
    } 
  }

  public OpenClose openClose {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_openClose_set(swigCPtr, (int)value);
    } 
    get {
      OpenClose ret = (OpenClose)dalretix_csharpPINVOKE.AlgoOrderReport_openClose_get(swigCPtr);
      return ret;
    } 
  }

  public long orderQty {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_orderQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoOrderReport_orderQty_get(swigCPtr);
      return ret;
    } 
  }

  public OrdType orderType {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_orderType_set(swigCPtr, (int)value);
    } 
    get {
      OrdType ret = (OrdType)dalretix_csharpPINVOKE.AlgoOrderReport_orderType_get(swigCPtr);
      return ret;
    } 
  }

  public double price {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_price_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.AlgoOrderReport_price_get(swigCPtr);
      return ret;
    } 
  }

  public BusinessType businessType {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_businessType_set(swigCPtr, (int)value);
    } 
    get {
      BusinessType ret = (BusinessType)dalretix_csharpPINVOKE.AlgoOrderReport_businessType_get(swigCPtr);
      return ret;
    } 
  }

  public CreditPositionType creditPositionType {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_creditPositionType_set(swigCPtr, (int)value);
    } 
    get {
      CreditPositionType ret = (CreditPositionType)dalretix_csharpPINVOKE.AlgoOrderReport_creditPositionType_get(swigCPtr);
      return ret;
    } 
  }

  public OrderLotType orderLotType {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_orderLotType_set(swigCPtr, (int)value);
    } 
    get {
      OrderLotType ret = (OrderLotType)dalretix_csharpPINVOKE.AlgoOrderReport_orderLotType_get(swigCPtr);
      return ret;
    } 
  }

  public string securityAccount {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_securityAccount_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoOrderReport_securityAccount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes the argument's native pointer, so the native side copies from or refers to
  /// that object; a null argument is sent as a zero pointer.
  /// </summary>
  public AlgoParameter algoParams {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_algoParams_set(swigCPtr, AlgoParameter.getCPtr(value));
    } 
    get {
      // Returns the address of the parameter field inside the native report, not a new allocation.
      IntPtr cPtr = dalretix_csharpPINVOKE.AlgoOrderReport_algoParams_get(swigCPtr);
      // The view is created with ownership false, so disposing it never frees report memory; it
      // must not be used after the report itself is disposed.
      AlgoParameter ret = (cPtr == IntPtr.Zero) ? null : new AlgoParameter(cPtr, false);
      return ret;
    } 
  }

  public long parentOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_parentOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoOrderReport_parentOrderId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// cumQty and leavesQty are stored independently; the wrapper does not check them against
  /// orderQty.
  /// </summary>
  public long cumQty {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_cumQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoOrderReport_cumQty_get(swigCPtr);
      return ret;
    } 
  }

  public long leavesQty {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_leavesQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoOrderReport_leavesQty_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Times are plain longs passed through as stored natively; no conversion to DateTime happens
  /// here.
  /// </summary>
  public long orderTime {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_orderTime_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoOrderReport_orderTime_get(swigCPtr);
      return ret;
    } 
  }

  public long transactTime {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_transactTime_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoOrderReport_transactTime_get(swigCPtr);
      return ret;
    } 
  }

  public string rejectText {
    set {
      dalretix_csharpPINVOKE.AlgoOrderReport_rejectText_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoOrderReport_rejectText_get(swigCPtr);
      return ret;
    } 
  }

  public void SetExchangeOrderId(string _exchangeOrderId) {
    dalretix_csharpPINVOKE.AlgoOrderReport_SetExchangeOrderId(swigCPtr, _exchangeOrderId);
  }

  public void SetSymbol(string _symbol) {
    dalretix_csharpPINVOKE.AlgoOrderReport_SetSymbol(swigCPtr, _symbol);
  }

  public void SetSecurityAccount(string _securityAccount) {
    dalretix_csharpPINVOKE.AlgoOrderReport_SetSecurityAccount(swigCPtr, _securityAccount);
  }

  public void SetRejectText(string _rejectText) {
    dalretix_csharpPINVOKE.AlgoOrderReport_SetRejectText(swigCPtr, _rejectText);
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.AlgoOrderReport_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native report; the nested parameter set it contains is freed together
  /// with it.
  /// </summary>
  public AlgoOrderReport() : this(dalretix_csharpPINVOKE.new_AlgoOrderReport(), true) {
  }

}

}
namespace galretra {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Also appears as a nested, borrowed object inside AlgoOrderReport, so instances can be owning or
/// non-owning depending on how they were made.
/// </summary>
public class AlgoParameter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// AlgoOrderReport.algoParams calls this with cMemoryOwn false, which makes Dispose on such a
  /// view only drop the handle.
  /// </summary>
  internal AlgoParameter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AlgoParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(AlgoParameter obj) {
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

  ~AlgoParameter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// For a view obtained from a report, swigCMemOwn is false, so this only zeroes the handle and
  /// the report keeps its parameter data.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_AlgoParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates an independent native parameter set that this wrapper owns, unlike the views read
  /// from a report.
  /// </summary>
  public AlgoParameter() : this(dalretix_csharpPINVOKE.new_AlgoParameter(), true) {
  }

  public string algoSupplier {
    set {
      dalretix_csharpPINVOKE.AlgoParameter_algoSupplier_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoParameter_algoSupplier_get(swigCPtr);
      return ret;
    } 
  }

  public string algoName {
    set {
      dalretix_csharpPINVOKE.AlgoParameter_algoName_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoParameter_algoName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// startTime and endTime are plain ints passed through unchanged; nothing here checks that start
  /// comes before end.
  /// </summary>
  public int startTime {
    set {
      dalretix_csharpPINVOKE.AlgoParameter_startTime_set(swigCPtr, value);
    } 
    get {
      int ret = dalretix_csharpPINVOKE.AlgoParameter_startTime_get(swigCPtr);
      return ret;
    } 
  }

  public int endTime {
    set {
      dalretix_csharpPINVOKE.AlgoParameter_endTime_set(swigCPtr, value);
    } 
    get {
      int ret = dalretix_csharpPINVOKE.AlgoParameter_endTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The parameter text is stored as one native string; any structure inside it is not parsed on
  /// the managed side.
  /// </summary>
  public string param {
    set {
      dalretix_csharpPINVOKE.AlgoParameter_param_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoParameter_param_get(swigCPtr);
      return ret;
    } 
  }

  public void SetAlgoSupplier(string _algoSupplier) {
    dalretix_csharpPINVOKE.AlgoParameter_SetAlgoSupplier(swigCPtr, _algoSupplier);
  }

  public void SetAlgoName(string _algoName) {
    dalretix_csharpPINVOKE.AlgoParameter_SetAlgoName(swigCPtr, _algoName);
  }

  /// <summary>
  /// Writes the parameter text through a separate native method rather than the property setter.
  /// </summary>
  public void SetParam(string _param) {
    dalretix_csharpPINVOKE.AlgoParameter_SetParam(swigCPtr, _param);
  }

  /// <summary>
  /// Formats the native parameter fields as text on the native side each time it is called.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.AlgoParameter_tostring(swigCPtr);
    return ret;
  }

}

}
